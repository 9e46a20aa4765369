/*
 * Defines a node kind enum and the sphere data (center position and radius) that actors expose to
 * the atmosphere logic.
 */
using Unity.Mathematics;

namespace Fennelia.AtmosphereNS
{
    public enum AtmosphereNodeType : byte
    {
        Camera,
        Actor,
        CameraAndActor
    }

    internal struct AtmosphereActor
    {
        public float3 position;
        public float radius;
    }

    public interface IAtmosphereActor
    {
        float3 position { get; }
        float radius { get; }
    }
}
