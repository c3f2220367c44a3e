/*
 * Runs Example.Main with only "Fire" touched, then checks MainManager.Instance's TouchController:
 * axis and button reads for a touched and an untouched name, and then the spell controls as story
 * mode, fighter 1's bought spell and player 1's gauge change.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class TouchControllerTests {
    [TestMethod]
    public void TouchControlsAndSpellButton() {
        Example.Main(new[] { "Fire" });
        var main = MainManager.Instance;
        var touch = main.tController;
        Assert.AreEqual(1f, touch.GetAxis("Fire"));
        Assert.AreEqual(1f, touch.GetAxisRaw("Fire"));
        Assert.IsTrue(touch.GetButton("Fire"));
        Assert.IsFalse(touch.GetButton("Jump"));
        main.storyMode = true;
        main.storyFigher = 1;
        // GetComponent finds the FighterManager because the stub gives each object its creating
        // component as its only one.
        main.persons[1].GetComponent<FighterManager>().boughtSpell = true;
        touch.LoadSpell();
        UFE.GetPlayer1().currentGaugePoints = 24;
        touch.SendMessage("Update");
        Assert.IsTrue(touch.spr.gameObject.activeSelf);
        UFE.GetPlayer1().currentGaugePoints = 25;
        touch.SendMessage("Update");
        Assert.IsTrue(touch.buttonSpell.enabled);
        main.storyMode = false;
        touch.LoadSpell();
        Assert.IsFalse(touch.buttonSpell.gameObject.activeSelf);
    }
}
