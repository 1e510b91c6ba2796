/*
 * Checks the scripts that react to an animal's death. A zombie kill is counted into the missions,
 * and lion or rhino kills flash a message on the game canvas. Each animal gets an AI component, a
 * disabled PassToDeadAnimals and its kill script. Death is simulated by invoking the AI's
 * DeathEvent, by disabling the AI, or both, and time is then stepped with Run.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class KillsTests : World
{
    /// <summary>An animal as the scene has it: its AI, the dead-animal marker (off) and its kill script.</summary>
    static GameObject Animal<T>(string name) where T : MonoBehaviour, new()
    {
        GameObject animal = Make(name);
        animal.AddComponent<Emerald_AI>();
        // The dead-animal marker starts disabled so the tests can see the kill script turn it on.
        animal.AddComponent<PassToDeadAnimals>().enabled = false;
        animal.AddComponent<T>();
        return animal;
    }

    [Fact]
    public void AZombieKillIsCountedOnceItsMarkerRemovedAndTheScriptStops()
    {
        CraftingMissions missions = Add<CraftingMissions>("MissionCanvas", "missioncanvas");
        missions.Kill50ZombiesText = Add<Text>("Kill50ZombiesText");
        GameObject zombie = Animal<AddZombieKill>("Zombie");
        AddZombieKill kill = zombie.GetComponent<AddZombieKill>();
        kill.Animal = zombie;
        GameObject marker = Make("Marker");
        zombie.AddComponent<MapMarker>().Marker = marker;
        Run(0.5f);
        Assert.Equal(0, PlayerPrefs.GetInt("Kill50Zombies"));

        // The death event and the disabled AI both come before the next Run.
        zombie.GetComponent<Emerald_AI>().DeathEvent.Invoke();
        zombie.GetComponent<Emerald_AI>().enabled = false;
        // After that Run the count is 1 and the label reads 1/50. The dead marker is also on, the
        // map marker object is destroyed, and the kill script has disabled itself.
        Run(0.5f);
        Assert.Equal(1, PlayerPrefs.GetInt("Kill50Zombies"));
        Assert.Equal("1/50", missions.Kill50ZombiesText.text);
        Assert.True(zombie.GetComponent<PassToDeadAnimals>().enabled);
        Assert.True(marker == null);
        Assert.False(kill.enabled);
    }

    [Fact]
    public void ALionOrRhinoKillShowsItsMessageForTwoSecondsThenTheHideText()
    {
        CraftingAndHealthMsgs msgs = Add<CraftingAndHealthMsgs>("GameCanvas", "GameCanvas");
        msgs.MsgText = Add<Text>("MsgText");
        GameObject lion = Animal<lionkill>("Lion"), rhino = Animal<rihnokill>("Rhino");
        lionkill lk = lion.GetComponent<lionkill>();
        rihnokill rk = rhino.GetComponent<rihnokill>();
        lk.lion = lion; lk.ShowInfo = "Lion killed"; lk.Hidenfo = "";
        rk.rihno = rhino; rk.ShowInfo = "Rhino killed"; rk.Hidenfo = "-";
        Run(0.5f);

        // Disabling the AI alone is enough here. The message is still shown at 1.9 seconds and
        // replaced by the empty Hidenfo by 2.1.
        lion.GetComponent<Emerald_AI>().enabled = false;
        Run(1.9f);
        Assert.Equal("Lion killed", msgs.MsgText.text);
        Assert.True(lion.GetComponent<PassToDeadAnimals>().enabled);
        Assert.False(lk.enabled);
        Run(0.2f);
        Assert.Equal("", msgs.MsgText.text);

        // The rhino's hide text is "-", so its swap can be told apart from the lion's empty one.
        // It shows its message within 0.1 seconds and hides it 2 seconds later.
        rhino.GetComponent<Emerald_AI>().enabled = false;
        Run(0.1f);
        Assert.Equal("Rhino killed", msgs.MsgText.text);
        Assert.True(rhino.GetComponent<PassToDeadAnimals>().enabled);
        Run(2f);
        Assert.Equal("-", msgs.MsgText.text);
    }
}
