/*
 * Station E's assembly machine is a lazily created singleton that TimeControl's OneSecond event
 * drives. Start begins a setup that counts TimeNeedStart seconds. Once setup is done, each second
 * either picks the first P1 from ProductOne.GetP1s and a P2 from PartTwo.GetStepAssembleP2 and
 * starts both, or moves the pair it already holds. When both parts report finished, the machine
 * finishes the ProductUnit, books a sale of P with Account and raises AfterProduced. Refresh puts
 * it back to idle with nothing held.
 */
using System;
using System.Collections.Generic;

namespace OPT
{
    /// <summary>
    /// 表示黄色机械: assembles a ready P1 and a P2 that has passed step 3 into product P and sells it.
    /// </summary>
    class YellowMachine
    {
        private YellowMachine() { TimeControl.Instance.OneSecond += new EventHandler(Instance_OneSecond); }

        private static YellowMachine _Instance;
        public static YellowMachine Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new YellowMachine();
                return _Instance;
            }
        }

        /// <summary>
        /// This is read once, when the singleton is built, so a later change to
        /// Tools.YellowSetupTime does not reach this machine.
        /// </summary>
        private int TimeNeedStart = Tools.YellowSetupTime;
        /// <summary>
        /// A value of -1 means no setup is under way. Example with a setup time of 3: Start sets
        /// the value to 0, and the following ticks make it 1, 2 and 3. On the third tick IsStarted
        /// becomes true and AfterSetup is raised, and that tick returns, so parts are looked for
        /// from the next tick on.
        /// </summary>
        private int StartTime = -1;
        private bool IsStarted = false;
        ProductOne Product1 = null;
        PartTwo Product2 = null;
        ProductUnit Product = null;

        public void Refresh()
        {
            IsStarted = false;
            StartTime = -1;
            Product1 = null;
            Product2 = null;
            Product = null;
        }

        /// <summary>
        /// A second call while the machine is running clears IsStarted, so setup is done again.
        /// Parts already picked stay held and start moving again once setup ends.
        /// </summary>
        public void Start()
        {
            IsStarted = false;
            StartTime = 0;
            if (BeginSetup != null)
                BeginSetup(null, null);
        }

        #region 事件声明
        public event EventHandler AfterSetup = null;
        public event EventHandler AfterProduced = null;
        public event EventHandler BeginProduce = null;
        public event EventHandler BeginSetup = null;
        #endregion

        void Instance_OneSecond(object sender, EventArgs e)
        {
            if (!IsStarted)
            {
                if (StartTime != -1)
                {
                    StartTime++;
                    if (StartTime == TimeNeedStart)
                    {
                        IsStarted = true;
                        StartTime = -1;
                        if (AfterSetup != null)
                            AfterSetup(null, null);
                    }
                }
                return;
            }
            if (Product == null)
            {
                // With either part missing the machine waits.
                List<ProductOne> p1s = ProductOne.GetP1s();
                PartTwo p2 = PartTwo.GetStepAssembleP2();
                // The machine holds nothing and waits when either list has no part ready.
                if (p1s.Count == 0 || p2 == null)
                    return;
                Product1 = p1s[0];
                Product2 = p2;
                Product1.StartProduce();
                Product2.StartProduce();
                Product = new ProductUnit();
                if (BeginProduce != null)
                    BeginProduce(null, null);
            }
            // The tick that picks the parts also moves them, so it counts as their first second of
            // work.
            Product1.Move();
            Product2.Move();
            if (Product1.IsFinished && Product2.IsFinished)
            {
                Product.Finish();
                Product = null;
                Product1 = null;
                Product2 = null;
                // The fields are cleared first, so the next tick looks for a new pair.
                Account.SaleP();
                if (AfterProduced != null)
                    AfterProduced(null, null);
            }
        }
    }
}
