using System;
using System.Windows.Forms;

namespace OPT
{
    /// <summary>
    /// The game clock: each second of play pays the wage and raises OneSecond, which drives every
    /// machine, until the run's time is over.
    /// </summary>
    class TimeControl
    {
        private TimeControl()
        {
            timer.Interval = 1000;
            timer.Tick += new EventHandler(Timer_Tick);
        }

        private static TimeControl _Instance;
        public static TimeControl Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new TimeControl();
                return _Instance;
            }
        }

        private Timer timer = new Timer();
        private int PassedTime = 0;

        public event EventHandler OneSecond = null;

        public int TimeRemain()
        {
            return Tools.TotalTime - PassedTime;
        }

        public void Start()
        {
            PassedTime = 0;
            timer.Start();
        }

        /// <summary>
        /// While paused the clock stands: no second is counted and no wage paid.
        /// </summary>
        internal void Timer_Tick(object sender, EventArgs e)
        {
            if (Tools.IsPaused)
                return;
            PassedTime++;
            Account.PaySalary();
            if (OneSecond != null)
                OneSecond(null, null);
            if (TimeRemain() == 0)
            {
                timer.Stop();
                Tools.IsRunning = false;
            }
        }
    }
}
