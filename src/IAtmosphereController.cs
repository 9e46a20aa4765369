/*
 * Decides whether a position lies within any actor's sphere and lets callers force that result
 * instead. Recalculate stores the computed condition, and the override methods set or clear a
 * forced one. Condition changes only when Update runs, so Update must follow either call before
 * the new value is visible.
 */
using System;
using System.Linq;
using Unity.Mathematics;
using System.Collections.Generic;

namespace Fennelia.AtmosphereNS
{
    public enum AtmosphereCondition : byte
    {
        Outside,
        Inside
    }

    public interface IAtmosphereController : IDisposable
    {
        void Update();
        void Recalculate(float3 currentPosition, IList<IAtmosphereActor> actors);
        bool IsOverridden { get; }
        void SetOverrideCondition(AtmosphereCondition condition);
        void ResetOverrideCondition();
    }

    public class AtmosphereController : IAtmosphereController
    {
        AtmosphereCondition calculated;
        AtmosphereCondition? overridden;

        public AtmosphereCondition Condition { get; private set; }
        public bool IsOverridden => overridden.HasValue;

        /// <summary>
        /// A set override always wins over the calculated value.
        /// </summary>
        public void Update() => Condition = overridden ?? calculated;

        public void Recalculate(float3 currentPosition, IList<IAtmosphereActor> actors)
        {
            // A point on the boundary counts as Inside (distance 5, radius 5); an empty list gives
            // Outside.
            calculated = actors.Any(actor => math.distance(currentPosition, actor.position) <= actor.radius)
                ? AtmosphereCondition.Inside : AtmosphereCondition.Outside;
        }

        public void SetOverrideCondition(AtmosphereCondition condition) => overridden = condition;

        public void ResetOverrideCondition() => overridden = null;

        public void Dispose()
        {
        }
    }
}
