/*
 * One surface vertex's N, E and H values, held as a value type.
 */
namespace SelvatroToCivil3DPlugin
{
    public struct TinSurfaceVertex
    {
        public double N;
        public double E;
        public double H;
    }
}
