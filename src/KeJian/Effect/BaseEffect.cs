namespace KeJian.Effect
{
    /// <summary>
    /// An effect on a part of the courseware model, played by BaseActor: Init once when the model is
    /// set up, then PlayEff, and StopEff to put the part back as it was.
    /// </summary>
    public abstract class BaseEffect : BaseMono
    {
        /// <summary>The effect's name as the courseware editor shows it.</summary>
        public abstract string m_ChineseName { get; }

        public virtual void Init()
        {
        }

        public virtual void PlayEff()
        {
        }

        public virtual void StopEff()
        {
        }
    }
}
