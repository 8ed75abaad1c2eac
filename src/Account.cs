/*
 * Static ledger for the simulation: it keeps cash, salary paid, counts of sold items and two
 * material stock counters in static fields shared by the whole program. Salary and material
 * purchases take from cash, and sales add to it. SaleP1s and SaleP2s fetch the ready items from
 * ProductOne and PartTwo, call Finish on each and credit its price. Each stops once its own sold
 * count reaches ProductUnit.ProductsNumber. Refresh returns every field to its starting value, so
 * it is what starts a new round.
 */
using System.Collections.Generic;

namespace OPT
{
    class Account
    {
        static decimal _PaidSalary = 0;

        static int _BookMaterial1 = 10000;

        static int _BookMaterial2 = 10000;

        /// <summary>
        /// Read from Tools.BeginCash once, when the class is first used; Refresh reads it again for
        /// each new round.
        /// </summary>
        static decimal _Money = Tools.BeginCash;

        static int _SaledP1 = 0;

        static int _SaledP2 = 0;

        static int _SaledP = 0;

        /// <summary>
        /// Must reset the same fields the initializers set, or a second round would start with the
        /// first round's totals.
        /// </summary>
        public static void Refresh()
        {
            Account._BookMaterial1 = 10000;
            Account._BookMaterial2 = 10000;
            Account._Money = Tools.BeginCash;
            Account._SaledP1 = 0;
            Account._SaledP2 = 0;
            Account._SaledP = 0;
            Account._PaidSalary = 0;
        }

        /// <summary>
        /// 已付工资
        /// </summary>
        public static decimal PaidSalary
        {
            get
            {
                return Account._PaidSalary;
            }
        }

        public static int BookMaterial1
        {
            get { return Account._BookMaterial1; }
            set { Account._BookMaterial1 = value; }
        }

        public static int BookMaterial2
        {
            get { return Account._BookMaterial2; }
            set { Account._BookMaterial2 = value; }
        }

        public static decimal Money
        {
            get
            {
                return Account._Money;
            }
        }
        /// <summary>
        /// 卖出的P1数量
        /// </summary>
        public static int SaledP1
        {
            get
            {
                return Account._SaledP1;
            }
        }

        public static int SaledP2
        {
            get
            {
                return Account._SaledP2;
            }
        }

        public static int SaledP
        {
            get
            {
                return Account._SaledP;
            }
        }

        /// <summary>
        /// 支付工资
        /// </summary>
        public static void PaySalary()
        {
            // Cash is not checked before paying, so Money can go below zero.
            Account._Money -= Tools.Salary;
            Account._PaidSalary += Tools.Salary;
        }

        /// <summary>
        /// 卖出产品P
        /// </summary>
        public static void SaleP()
        {
            // SaleP is counted apart from SaledP1 and SaledP2, and its price comes from
            // Tools.PPrice.
            Account._SaledP++;
            Account._Money += Tools.PPrice;
        }
        /// <summary>
        /// 买P1原料
        /// </summary>
        public static void BuyP1Material()
        {
            Account._Money -= Tools.Material1;
        }

        public static void BuyP2Material()
        {
            Account._Money -= Tools.Material2;
        }

        public static void SaleP1s()
        {
            List<ProductOne> p1s = ProductOne.GetP1s();
            // An empty list skips the loop, so no sale is made and cash is unchanged.
            if (p1s.Count > 0)
            {
                foreach (var p1 in p1s)
                {
                    // At most ProductUnit.ProductsNumber P1s are sold.
                    if (Account._SaledP1 >= ProductUnit.ProductsNumber)
                    {
                        return;
                    }
                    // Finish is called before the count and cash change, so an item is credited
                    // only after it has been finished.
                    p1.Finish();
                    Account._SaledP1 += 1;
                    // Example: with ProductUnit.ProductsNumber at 3, SaledP1 at 2 and four ready
                    // P1s, one is sold, SaledP1 becomes 3 and the next pass returns.
                    Account._Money += Tools.P1Price;
                }
            }
        }

        public static void SaleP2s()
        {
            // GetP2s builds a new list, so when p2.Finish removes the part from PartTwo's own list
            // it does not disturb this loop.
            List<PartTwo> p2s = PartTwo.GetP2s();
            if (p2s.Count > 0)
            {
                foreach (var p2 in p2s)
                {
                    // Same limit as for P1: at most ProductUnit.ProductsNumber P2s are sold.
                    if (Account._SaledP2 >= ProductUnit.ProductsNumber)
                    {
                        return;
                    }
                    p2.Finish();
                    Account._SaledP2 += 1;
                    Account._Money += Tools.P2Price;
                }
            }
        }
    }
}
