/*
 * Lazily created singleton that simulates the green machine one clock tick at a time. StartStep1
 * or StartStep3 chooses a mode and begins a setup countdown. After that, each OneSecond tick from
 * TimeControl moves at most one PartTwo: step 1 builds new parts from booked material, and step 3
 * takes parts from PartTwo.GetStep3P2. Every stage change is announced through events raised with
 * null sender and arguments, which the panels use to change their images.
 */
using System;

namespace OPT
{
    class GreenMachine
    {
        #region 单例
        /// <summary>
        /// Subscribing in the private constructor means the clock starts driving this machine as
        /// soon as Instance is first read.
        /// </summary>
        private GreenMachine() { TimeControl.Instance.OneSecond += new EventHandler(Instance_OneSecond);  }

        private static GreenMachine _Instance;
        public static GreenMachine Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new GreenMachine();
                return _Instance;
            }
        }
        #endregion

        private int TimeNeedStartStep1 = Tools.Green1SetupTime;
        private int TimeNeedStartStep3 = Tools.Green2SetupTime;
        /// <summary>
        /// -1 means no setup countdown is running; 0 and up counts the ticks since a start call.
        /// </summary>
        private int StartTime = -1;
        /// <summary>
        /// One counter is shared by both modes, and each start call resets it, so it only counts
        /// parts finished in the current mode.
        /// </summary>
        private int _ProducedP2 = 0;
        public int ProducedP2
        {
            get { return _ProducedP2; }
        }
        private bool IsStarted = false;
        private string _ProductStep = "Step1";
        public string ProductStep
        {
            get { return _ProductStep; }
            private set { _ProductStep = value; }
        }
        /// <summary>
        /// Returns to the initial idle state and drops any part in progress without raising events.
        /// StartTime -1 keeps any countdown from starting.
        /// </summary>
        public void Refresh()
        {
            IsStarted = false;
            _ProducedP2 = 0;
            StartTime = -1;
            ProductStep = "Step1";
            Product21 = null;
            Product23 = null;
        }
        PartTwo Product21 = null;
        PartTwo Product23 = null;
        public void StartStep1()
        {
            IsStarted = false;
            _ProducedP2 = 0;
            StartTime = 0;
            ProductStep = "Step1";
            if (BeginStep1Setup != null)
                BeginStep1Setup(null, null);
        }
        public void StartStep3()
        {
            IsStarted = false;
            _ProducedP2 = 0;
            StartTime = 0;
            ProductStep = "Step3";
            if (BeginStep3Setup != null)
                BeginStep3Setup(null, null);
        }

        #region 事件声明
        public event EventHandler AfterStep1Setup = null;
        public event EventHandler AfterStep3Setup = null;
        public event EventHandler AfterStep1Produced = null;
        public event EventHandler AfterStep3Produced = null;
        public event EventHandler BeginStep1Produce = null;
        public event EventHandler BeginStep3Produce = null;
        public event EventHandler BeginStep1Setup = null;
        public event EventHandler BeginStep3Setup = null;
        #endregion

        void Instance_OneSecond(object sender, EventArgs e)
        {
            if (!IsStarted)
            {
                // The count is incremented before it is compared. With a setup time of 3, the
                // start call sets 0 and ticks make it 1, 2, 3, so the third tick ends setup and
                // raises the matching After event.
                if (StartTime != -1)
                {
                    StartTime++;
                    if (ProductStep == "Step1")
                    {
                        if (StartTime == TimeNeedStartStep1)
                        {
                            IsStarted = true;
                            StartTime = -1;
                            if (AfterStep1Setup != null)
                                AfterStep1Setup(null, null);
                        }
                    }
                    else
                    {
                        #region step3
                        if (StartTime == TimeNeedStartStep3)
                        {
                            IsStarted = true;
                            StartTime = -1;
                            if (AfterStep3Setup != null)
                                AfterStep3Setup(null, null);
                        }
                        #endregion
                    }
                }
            }
            else
            {
                if (ProductStep == "Step1")
                {
                    #region step1
                    // A new part starts only when money is positive, at least one material 2 is
                    // booked, and more time remains than Tools.P2Step1Time; otherwise this tick
                    // starts nothing.
                    if (Product21 == null)
                    {
                        if (Account.Money > 0 && Account.BookMaterial2 > 0 && TimeControl.Instance.TimeRemain() > Tools.P2Step1Time)//创建新产品
                        {
                            Product21 = new PartTwo();
                            Product21.StartProduce();
                            Account.BookMaterial2--;

                            if (BeginStep1Produce != null)
                                BeginStep1Produce(null, null);
                        }
                    }
                    // A part created on this tick is also moved on this tick.
                    if (Product21 != null)
                    {
                        Product21.Move();
                        // Step 1 is done when the part reports WorkingStep.Step2, and the slot is
                        // freed so a later tick can start another part.
                        if (Product21.Step == WorkingStep.Step2)//处理产品完毕
                        {
                            Product21 = null;
                            _ProducedP2++;

                            if (AfterStep1Produced != null)
                                AfterStep1Produced(null, null);
                        }
                    }
                    #endregion
                }
                else
                {
                    #region step3
                    if (Product23 == null)
                    {
                        // If no part is waiting, the tick returns early and the machine stays idle
                        // until a later tick finds one.
                        Product23 = PartTwo.GetStep3P2();
                        if (Product23 == null)
                            return;
                        Product23.StartProduce();
                        if (BeginStep3Produce != null)
                            BeginStep3Produce(null, null);
                    }
                    Product23.Move();
                    if (Product23.Step == WorkingStep.Assemble)//处理产品完毕
                    {
                        Product23 = null;
                        _ProducedP2++;
                        //report
                        if (AfterStep3Produced != null)
                            AfterStep3Produced(null, null);
                    }
                    #endregion
                }
            }
        }
    }
}
