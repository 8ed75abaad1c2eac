using System.Collections.Generic;

namespace OPT
{
    /// <summary>
    /// Part P1 moves Step1 → Assemble. Each instance stays in the static list until Finish.
    /// </summary>
    class ProductOne : ProductBase
    {
        static List<ProductOne> Products = new List<ProductOne>();

        public static void Refresh()
        {
            Products.Clear();
        }

        /// <summary>
        /// 准备组装的P1
        /// </summary>
        public static List<ProductOne> GetP1s()
        {
            List<ProductOne> _p1s = new List<ProductOne>();
            foreach (var p1 in Products)
            {
                if (p1.Step == WorkingStep.Assemble && !p1.IsProcessing)
                {
                    _p1s.Add(p1);
                }
            }
            return _p1s;
        }

        /// <summary>
        /// Every new part starts idle at Step1 and immediately debits material cost from
        /// Account.Money.
        /// </summary>
        public ProductOne()
        {
            this._Step = WorkingStep.Step1;
            this.NeedTime = Tools.P1Time;
            this.IsProcessing = false;
            Products.Add(this);
            Account.BuyP1Material();
        }

        public override WorkingStep Step
        {
            get
            {
                return this._Step;
            }
            // Assignments are ignored while processing, as for PartTwo.
            protected set
            {
                if (this.IsProcessing)
                {
                    return;
                }
                this._Step = value;
                this.NeedTime = value == WorkingStep.Step1 ? Tools.P1Time : Tools.PTime;
            }
        }

        /// <summary>
        /// Called once per tick; time counts down only while IsProcessing is set.
        /// </summary>
        public override void Move()
        {
            if (this.IsProcessing)
            {
                this.NeedTime--;
                if (this.NeedTime == 0)
                {
                    this.IsProcessing = false;
                    if (this.Step == WorkingStep.Step1)
                        this.Step = WorkingStep.Assemble;
                    else
                        this.Finish();
                }
            }
        }

        public override void Finish()
        {
            base.Finish();
            Products.Remove(this);
        }
    }
}
