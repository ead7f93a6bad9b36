/*
 * Effect kinds numbered 0 to 8 in declared order, with PARTICLE first.
 */
namespace KeJian.Effect {
    public enum EffType
    {
        PARTICLE,
        ANIMATION,
        CLOSEALPHE,
        OPENALPHE,
        LINEEFF,
        ADUJSTFLICKER,
        TEXSWIPER,
        COLORSWIPER,
        TEXCHANGE
    }
}
