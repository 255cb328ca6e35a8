// Stand-in for MaskType of AndroidHUD: how the screen behind the HUD is covered.
namespace AndroidHUD
{
    public enum MaskType
    {
        Clear,
        Black
    }
}
