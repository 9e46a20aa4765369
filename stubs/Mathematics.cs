// Stand-in for Unity.Mathematics.
global using float3 = System.Numerics.Vector3;

namespace Unity.Mathematics
{
    public static class math
    {
        public static float distance(float3 a, float3 b) => float3.Distance(a, b);
    }
}
