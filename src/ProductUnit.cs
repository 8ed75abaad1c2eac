/*
 * Tracks assembled products in a static list. Finish removes a product and adds one to
 * ProductsNumber, and Account uses that count as its limit on P1 and P2 sales.
 */
using System.Collections.Generic;

namespace OPT
{
    class ProductUnit : ProductBase
    {
        static List<ProductUnit> Products = new List<ProductUnit>();

        static int _ProductsNumber = 0;

        public static int ProductsNumber
        {
            get 
            {
                return _ProductsNumber;
            }
            private set{
                _ProductsNumber = value;
            }
        }

        public static void Refresh()
        {
            _ProductsNumber = 0;
            Products.Clear();
        }

        /// <summary>
        /// Counts products made and not yet finished.
        /// </summary>
        public static int GetValidP()
        {
            return Products.Count;
        }

        public ProductUnit()
        {
            Products.Add(this);
        }
        public override void Finish()
        {
            base.Finish();
            Products.Remove(this);
            // The count only grows on Finish; Refresh resets it to zero.
            ProductsNumber++;
        }
    }
}
