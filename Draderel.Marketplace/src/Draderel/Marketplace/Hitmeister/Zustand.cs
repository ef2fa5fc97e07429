/*
 * Condition grades, one new and four used, with numeric codes spaced 100 apart.
 */
namespace Draderel.Marketplace.Hitmeister
{
    public enum Zustand
    {
        Neu = 100,
        GebrauchtWieNeu = 200,
        GebrauchtSehrGut = 300,
        GebrauchtGut = 400,
        GebrauchtAkzeptabel = 500
    }
}
