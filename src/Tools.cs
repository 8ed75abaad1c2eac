namespace OPT
{
    /// <summary>
    /// The game's settings. They are static fields, so code may change them before a machine is
    /// built; times are in seconds.
    /// </summary>
    class Tools
    {
        public static int TotalTime = 300;
        public static decimal BeginCash = 500;
        /// <summary>
        /// 每秒工资
        /// </summary>
        public static decimal Salary = 3;
        public static decimal Material1 = 10;
        public static decimal Material2 = 10;
        public static decimal P1Price = 15;
        public static decimal P2Price = 25;
        public static decimal PPrice = 60;
        public static int PinkP1SetupTime = 5;
        public static int PinkP2SetupTime = 5;
        public static int Green1SetupTime = 4;
        public static int Green2SetupTime = 4;
        public static int YellowSetupTime = 3;
        public static int P1Time = 3;
        public static int P2Step1Time = 2;
        public static int P2Step2Time = 3;
        public static int P2Step3Time = 2;
        public static int PTime = 2;
        /// <summary>
        /// True while a run is going.
        /// </summary>
        public static bool IsRunning = false;
        public static bool IsPaused = false;
    }
}
