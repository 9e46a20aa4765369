using System;
using Unity.Mathematics;
using System.Collections.Generic;

namespace Fennelia.AtmosphereNS
{
    public interface IAtmosphereController : IDisposable
    {
        void Update();
        void Recalculate(float3 currentPosition, IList<IAtmosphereActor> actors);
        /// <summary>
        /// True while a condition forced by SetOverrideCondition is active, until
        /// ResetOverrideCondition releases it.
        /// </summary>
        bool IsOverridden { get; }
        void SetOverrideCondition(AtmosphereCondition condition);
        void ResetOverrideCondition();
    }
}
