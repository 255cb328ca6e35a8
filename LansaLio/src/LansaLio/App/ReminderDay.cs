/*
 * Reminder day choices, day before or day of, with no serialized names.
 */
namespace Lansalio.App
{
    public enum ReminderDay
    {
        DAY_BEFORE,
        DAY_OF
    }
}
