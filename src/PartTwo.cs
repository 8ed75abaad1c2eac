/*
 * Models a P2 part moving through Step1, Step2, Step3 and then Assemble. Every new part joins a
 * static list and pays for its material. Move counts down NeedTime while the part is processing.
 * When the count reaches zero it clears IsProcessing and moves the part to the next step, and the
 * Step setter loads that step's time. Reaching Assemble adds one to ProductsNumber. The static
 * getters find parts by step and processing state for the machines and for Account. Finish removes
 * a part from the list, and Refresh empties the list and the count.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace OPT
{
    class PartTwo : ProductBase
    {
        /// <summary>
        /// Holds every live P2 until Finish removes it.
        /// </summary>
        static List<PartTwo> Products = new List<PartTwo>();
        static int _ProductsNumber = 0;
        public static int ProductsNumber
        {
            get
            {
                return _ProductsNumber;
            }
            private set
            {
                _ProductsNumber = value;
            }
        }
        public static void Refresh()
        {
            _ProductsNumber = 0;
            Products.Clear();
        }

        /// <summary>
        /// Returns the live list itself, not a copy, so changes made through it change Products.
        /// </summary>
        public static List<PartTwo> AllInP2
        {
            get
            {
                return PartTwo.Products;
            }
        }
        /// <summary>
        /// 准备组装的P2
        /// </summary>
        public static List<PartTwo> GetP2s()
        {
            // A new list is built so callers can finish and remove parts while they loop over the
            // result.
            List<PartTwo> _p2s = new List<PartTwo>();
            foreach (var p2 in Products)
            {
                if (p2.Step == WorkingStep.Assemble && !p2.IsProcessing)
                {
                    _p2s.Add(p2);
                }
            }
            return _p2s;
        }
        /// <summary>
        /// 步骤一中数量
        /// </summary>
        public static int GetStep1Count()
        {
            int _count = 0;
            foreach (var p2 in Products)
            {
                if (p2.Step == WorkingStep.Step2)
                {
                    _count++;
                }
            }
            return _count;
        }

        /// <summary>
        /// Counts parts whose Step is Step3.
        /// </summary>
        public static int GetStep2Count()
        {
            int _count = 0;
            foreach (var p2 in Products)
            {
                if (p2.Step == WorkingStep.Step3)
                {
                    _count++;
                }
            }
            return _count;
        }

        /// <summary>
        /// 获取步骤二准备中的一个P2
        /// </summary>
        public static PartTwo GetStep2P2()
        {
            foreach (var p2 in Products)
            {
                if (p2.Step == WorkingStep.Step2 && !p2.IsProcessing)
                {
                    return p2;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取步骤三准备中的一个P2
        /// </summary>
        public static PartTwo GetStep3P2()
        {
            foreach (var p2 in Products)
            {
                if (p2.Step == WorkingStep.Step3 && !p2.IsProcessing)
                {
                    return p2;
                }
            }
            return null;
        }

        public static PartTwo GetStepAssembleP2()
        {
            foreach (var p2 in Products)
            {
                if (p2.Step == WorkingStep.Assemble && !p2.IsProcessing)
                {
                    return p2;
                }
            }
            return null;
        }

        /// <summary>
        /// Creating a part both registers it and takes Tools.Material2 from Account's cash.
        /// </summary>
        public PartTwo()
        {
            this._Step = WorkingStep.Step1;
            this.NeedTime = Tools.P2Step1Time;
            this.IsProcessing = false;
            Products.Add(this);
            Account.BuyP2Material();
        }

        public override WorkingStep Step
        {
            get
            {
                return this._Step;
            }
            protected set
            {
                // While processing, a step change is ignored, so the step can only move once the
                // current work is done.
                if (this.IsProcessing)
                {
                    return;
                }
                this._Step = value;
                switch (this.Step)
                {
                    case WorkingStep.Step1:
                        this.NeedTime = Tools.P2Step1Time;
                        break;
                    case WorkingStep.Step2:
                        this.NeedTime = Tools.P2Step2Time;
                        break;
                    case WorkingStep.Step3:
                        this.NeedTime = Tools.P2Step3Time;
                        break;
                    default:
                        // Assemble, and any other step, takes Tools.PTime.
                        this.NeedTime = Tools.PTime;
                        break;
                }
            }
        }

        public override void Move()
        {
            if (this.IsProcessing)
            {
                // Example: with NeedTime at 2, the first Move leaves 1 and the second reaches 0
                // and moves the part on.
                this.NeedTime--;
                if (this.NeedTime == 0)
                {
                    // Must be cleared before Step is set below, since the setter ignores changes
                    // while IsProcessing is true.
                    this.IsProcessing = false;
                    switch (this.Step)
                    {
                        case WorkingStep.Step1:
                            this.Step = WorkingStep.Step2;
                            break;
                        case WorkingStep.Step2:
                            this.Step = WorkingStep.Step3;
                            break;
                        case WorkingStep.Step3:
                            this.Step = WorkingStep.Assemble;
                            // Counted when the part reaches Assemble, not when it is sold.
                            ProductsNumber++;
                            break;
                        default:
                            // Finishing in Assemble also removes the part from Products.
                            this.Finish(); 
                            break;
                    }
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
