// Stand-in for Android.Resource of Mono.Android: the framework's resource ids that the app's code and layouts ("@android:id/x") use.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Checkbox = 16908289;
            public const int Content = 16908290;
            public const int Edit = 16908291;
            public const int Icon1 = 16908295;
            public const int Icon2 = 16908296;
            public const int List = 16908298;
            public const int Text1 = 16908308;
            public const int Text2 = 16908309;
            public const int Button1 = 16908313;
            public const int Button2 = 16908314;
            public const int Home = 16908332;
        }

        public sealed class Layout
        {
            public const int SimpleDropDownItem1Line = 17367050;
        }
    }
}
