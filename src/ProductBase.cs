/*
 * Common state for items that pass through the machines: a step, a processing flag and a finished
 * flag. Move does nothing here, StartProduce only sets IsProcessing, and Finish marks the item
 * ended at WorkingStep.End.
 */
namespace OPT
{
    #region 生产者
    class ProductBase
    {
        protected bool IsProcessing = false;
        protected WorkingStep _Step;
        protected bool _IsFinished = false;
        protected int NeedTime = 0;
        public bool IsFinished { get { return _IsFinished; } }
        public virtual WorkingStep Step
        {
            get { return _Step; }
            protected set { }
        }
        public void StartProduce()
        {
            IsProcessing = true;
            
        }
        public virtual void Move()
        {
            
        }
        public virtual void Finish()
        {
            _Step = WorkingStep.End;
            _IsFinished = true;
        }
    }
    #endregion
}
