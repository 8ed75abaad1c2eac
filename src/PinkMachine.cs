/*
 * Lazily created singleton that simulates the pink machine on each TimeControl OneSecond tick, in
 * either P1 or P2 mode. StartP1 or StartP2 picks the mode and begins a setup countdown. Once setup
 * ends, each tick advances at most one item: a new ProductOne built from booked material 1, or a
 * PartTwo taken from PartTwo.GetStep2P2. Every stage change is announced through events raised
 * with null sender and arguments, which the panels use to change their images.
 */
using System;

namespace OPT
{
    /// <summary>
    /// 表示粉红机械
    /// </summary>
    class PinkMachine
    {
        /// <summary>
        /// The first read of Instance hooks this machine to the one-second clock.
        /// </summary>
        private PinkMachine() { TimeControl.Instance.OneSecond += new EventHandler(Instance_OneSecond); }

        private static PinkMachine _Instance;
        public static PinkMachine Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new PinkMachine();
                return _Instance;
            }
        }
        private int TimeNeedStartP1 = Tools.PinkP1SetupTime;
        private int TimeNeedStartP2 = Tools.PinkP2SetupTime;
        /// <summary>
        /// -1 means no countdown; a start call sets it to 0, and each tick adds one until the setup
        /// time is reached.
        /// </summary>
        private int StartTime = -1;
        /// <summary>
        /// Each mode has its own counter: StartP1 resets only the P1 count, StartP2 resets only the
        /// P2 count, and Refresh resets both.
        /// </summary>
        private int _ProducedP1 = 0;
        public int ProducedP1
        {
            get { return _ProducedP1; }
        }
        private int _ProducedP2 = 0;
        public int ProducedP2
        {
            get { return _ProducedP2; }
        }
        private bool IsStarted = false;
        private string _ProductType = "P1";
        public string ProductType
        {
            get{ return _ProductType; }
            private set { _ProductType = value; }
        }
        /// <summary>
        /// Returns to the idle P1 state with no countdown and no items held. No events are raised,
        /// so the panels keep their current images.
        /// </summary>
        public void Refresh()
        {
            IsStarted = false;
            _ProducedP1 = 0;
            _ProducedP2 = 0;
            StartTime = -1;
            ProductType = "P1";
            Product1 = null;
            Product2 = null;
        }
        ProductOne Product1 = null;
        PartTwo Product2 = null;
        public void StartP1()
        {
            IsStarted = false;
            _ProducedP1 = 0;
            StartTime = 0;
            ProductType = "P1";
            if (BeginP1Setup != null)
            {
                BeginP1Setup(null, null);
            }
        }
        public void StartP2()
        {
            IsStarted = false;
            _ProducedP2 = 0;
            StartTime = 0;
            ProductType = "P2";
            if (BeginP2Setup != null)
                BeginP2Setup(null, null);
        }

        #region 事件声明
        public event EventHandler AfterP1Setup = null;
        public event EventHandler AfterP2Setup = null;
        public event EventHandler AfterP1Produced = null;
        public event EventHandler AfterP2Produced = null;
        public event EventHandler BeginP1Produce = null;
        public event EventHandler BeginP2Produce = null;
        public event EventHandler BeginP1Setup = null;
        public event EventHandler BeginP2Setup = null;
        #endregion

        void Instance_OneSecond(object sender, EventArgs e)
        {
            if (!IsStarted)
            {
                // The count rises before the check. With TimeNeedStartP1 = 2, StartP1 sets 0, the
                // first tick makes it 1, and the second makes it 2 and raises AfterP1Setup; from
                // then on IsStarted sends ticks to production.
                if (StartTime != -1)
                {
                    StartTime++;
                    // Any mode other than P1 uses the P2 setup time.
                    if (ProductType == "P1")
                    {
                        if (StartTime == TimeNeedStartP1)
                        {
                            IsStarted = true;
                            StartTime = -1;
                            if (AfterP1Setup != null)
                                AfterP1Setup(null, null);
                        }
                    }
                    else
                    {
                        #region P2 Time control
                        if (StartTime == TimeNeedStartP2)
                        {
                            IsStarted = true;
                            StartTime = -1;
                            if (AfterP2Setup != null)
                                AfterP2Setup(null, null);
                        }
                        #endregion
                    }
                }
            }
            else
            {
                if (ProductType == "P1")
                {
                    #region P1
                    if (Product1 == null)
                    {
                        // Starting a P1 needs money above 10, booked material 1, and more
                        // remaining time than Tools.P1Time. Each started product lowers the booked
                        // material by one.
                        if (Account.Money > 10 && Account.BookMaterial1 > 0 && TimeControl.Instance.TimeRemain() > Tools.P1Time)//创建新产品
                        {
                            Product1 = new ProductOne();
                            Product1.StartProduce();
                            Account.BookMaterial1--;
                            if (BeginP1Produce != null)
                                BeginP1Produce(null, null);
                        }
                    }
                    // A product is moved on the same tick it was created. It is finished once its
                    // Step reaches Assemble, which frees the slot for a later tick.
                    if (Product1 != null)
                    {
                        Product1.Move();
                        if (Product1.Step == WorkingStep.Assemble)//处理产品完毕
                        {
                            Product1 = null;
                            _ProducedP1++;
                            if (AfterP1Produced != null)
                                AfterP1Produced(null, null);
                        }
                    }
                    #endregion
                }
                else
                {
                    #region P2
                    if (Product2 == null)
                    {
                        // P2 input comes only from parts waiting after step 1; with none waiting,
                        // the tick ends and the machine stays idle.
                        Product2 = PartTwo.GetStep2P2();
                        if (Product2 == null)
                            return;
                        Product2.StartProduce();
                        if (BeginP2Produce != null)
                            BeginP2Produce(null, null);
                    }
                    Product2.Move();
                    // A P2 part is finished here once its Step reaches WorkingStep.Step3, freeing
                    // the slot for the next waiting part.
                    if (Product2.Step == WorkingStep.Step3)//处理产品完毕
                    {
                        Product2 = null;
                        _ProducedP2++;
                        if (AfterP2Produced != null)
                            AfterP2Produced(null, null);
                    }
                    #endregion
                }
            }
        }
    }
}
