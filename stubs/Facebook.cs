// Stand-in for the Facebook SDK (namespace Facebook.Unity): initialising and the app activation
// event, printed as "[facebook] ..." lines. No sign-in service is rebuilt.
using System;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public static class FB
    {
        public static bool IsInitialized { get; internal set; }

        public static void Init(InitDelegate onInitComplete)
        {
            IsInitialized = true;
            Console.WriteLine("[facebook] initialised");
            onInitComplete?.Invoke();
        }

        public static void ActivateApp() { Console.WriteLine("[facebook] app activated"); }
    }
}
