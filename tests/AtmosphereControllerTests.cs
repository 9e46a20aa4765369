/*
 * Checks that an override on AtmosphereController replaces its computed condition until reset,
 * with the test class serving as the sole actor.
 */
using Fennelia.AtmosphereNS;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class AtmosphereControllerTests : IAtmosphereActor
{
    public float3 position => new float3(9, 0, 0);
    public float radius => 2;

    [TestMethod]
    public void OverrideHoldsUntilReset()
    {
        var controller = new AtmosphereController();
        // The point (8,0,0) lies 1 unit from this actor at (9,0,0), within radius 2; the final
        // assertion expects Inside.
        controller.Recalculate(new float3(8, 0, 0), new IAtmosphereActor[] { this });
        controller.SetOverrideCondition(AtmosphereCondition.Outside);
        controller.Update();
        Assert.AreEqual(AtmosphereCondition.Outside, controller.Condition);
        controller.ResetOverrideCondition();
        controller.Update();
        Assert.AreEqual(AtmosphereCondition.Inside, controller.Condition);
    }
}
