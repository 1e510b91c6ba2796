/*
 * Tests companion spawning and the stay, follow and target orders. Pets() builds the canvas with,
 * for each of the four pets, an AI prefab and a sound object set by field name through reflection.
 * It also adds the player at (10, 0, 10), the truck, the message label and the hidden stay and
 * follow buttons. Ownership and the allowed count come from PlayerPrefs set before the first
 * frame. Spawned pets go into PetsList, and each order is checked on every pet in it.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PetsTests : World
{
    /// <summary>The pets menu as the scene wires it: one AI prefab, one sound a pet, the player, the car and the buttons.</summary>
    static SpawnCompanion Pets()
    {
        SpawnCompanion s = Add<SpawnCompanion>("GameCanvas", "GameCanvas");
        foreach (string pet in new[] { "Pig", "Sheep", "Chicken", "Goat" })
        {
            GameObject prefab = Make(pet);
            prefab.AddComponent<Emerald_AI>();
            // Field names must be CompanionAIObject plus the pet and the pet plus Sound. For any
            // other name GetField returns null and SetValue throws.
            typeof(SpawnCompanion).GetField("CompanionAIObject" + pet).SetValue(s, prefab);
            typeof(SpawnCompanion).GetField(pet + "Sound").SetValue(s, Add<AudioSource>(pet + "Sound").gameObject);
        }
        (s.MsgText = Add<Text>("MsgText")).enabled = false;
        s.player = Make("Player", "PPLAYER").transform;
        s.player.position = new Vector3(10, 0, 10);
        s.car = Make("Truck").transform;
        (s.PetsStayButton = Make("PetsStayButton")).SetActive(false);
        (s.PetsFollowButton = Make("PetsFollowButton")).SetActive(false);
        return s;
    }

    [Fact]
    public void AnOwnedPetSpawnsNearThePlayerUpToTheAllowedCountAndItsDeathFreesAPlace()
    {
        PlayerPrefs.SetInt("OwnsPig", 1);
        PlayerPrefs.SetInt("TotallPetsOwned", 1);
        SpawnCompanion s = Pets();
        Run(0.1f);

        s.SpawnPig();
        // With one pet allowed, the second spawn is refused.
        s.SpawnPig();
        Assert.Single(s.PetsList);
        GameObject pig = s.PetsList[0];
        Assert.Equal("Pig(Clone)", pig.name);
        // The pig lands within 2 units of (10, 0, 15), five units along z from the player.
        Assert.InRange((pig.transform.position - new Vector3(10, 0, 15)).magnitude, 0f, 2f);
        Assert.True(s.PigSound.GetComponent<AudioSource>().isPlaying);
        Assert.True(s.PetsStayButton.activeSelf);
        Assert.False(s.MsgText.enabled);

        // After the death event a further spawn is accepted, and the list then holds 2. The event
        // does not remove the dead pig from the list.
        pig.GetComponent<Emerald_AI>().DeathEvent.Invoke();
        s.SpawnPig();
        Assert.Equal(2, s.PetsList.Count);
    }

    [Fact]
    public void AnUnownedPetShowsTheMessageAndTheOwnedCountIsCappedAtFour()
    {
        // An owned count of 6 is clamped to 4 in both the field and the pref, while 3 is kept as
        // it is.
        PlayerPrefs.SetInt("TotallPetsOwned", 6);
        SpawnCompanion s = Pets();
        Run(0.1f);

        // With no OwnsSheep key the spawn is refused and the message label is enabled.
        s.SpawnSheep();
        Assert.Empty(s.PetsList);
        Assert.True(s.MsgText.enabled);

        s.PetsCheck();
        Assert.Equal(4, s.TotalAllowedCompanions);
        Assert.Equal(4, PlayerPrefs.GetInt("TotallPetsOwned"));

        PlayerPrefs.SetInt("TotallPetsOwned", 3);
        s.PetsCheck();
        Assert.Equal(3, s.TotalAllowedCompanions);
    }

    [Fact]
    public void StayFollowTruckAndPlayerOrdersReachEveryPet()
    {
        PlayerPrefs.SetInt("OwnsGoat", 1);
        PlayerPrefs.SetInt("OwnsChicken", 1);
        PlayerPrefs.SetInt("TotallPetsOwned", 2);
        SpawnCompanion s = Pets();
        Run(0.1f);
        s.SpawnGoat();
        s.SpawnChicken();
        Emerald_AI goat = s.PetsList[0].GetComponent<Emerald_AI>(), chicken = s.PetsList[1].GetComponent<Emerald_AI>();

        // The truck order sets the car as every pet's follow target and keeps them following. Stay
        // stops them all and swaps to the follow button, and Follow restarts them in companion
        // behaviour.
        s.PetsTruckTarget();
        Assert.True(goat.FollowTarget == s.car && chicken.FollowTarget == s.car && chicken.IsFollowing);
        s.PetsStay();
        Assert.False(goat.IsFollowing || chicken.IsFollowing);
        Assert.True(s.PetsFollowButton.activeSelf);
        Assert.False(s.PetsStayButton.activeSelf);
        s.PetsFollow();
        Assert.True(goat.IsFollowing && chicken.IsFollowing);
        Assert.Equal(Emerald_AI.CurrentBehavior.Companion, chicken.Behavior);
        Assert.True(s.PetsStayButton.activeSelf);
        s.PetsPlayerTarget();
        Assert.True(goat.FollowTarget == s.player && chicken.FollowTarget == s.player);
    }

    [Fact]
    public void CheckPetListDropsDestroyedPetsAndHidesTheButtonsWhenNoneRemain()
    {
        PlayerPrefs.SetInt("OwnsPig", 1);
        PlayerPrefs.SetInt("TotallPetsOwned", 2);
        SpawnCompanion s = Pets();
        Run(0.1f);
        s.SpawnPig();
        s.SpawnPig();
        GameObject first = s.PetsList[0], second = s.PetsList[1];

        Object.Destroy(first);
        // StartCheck removes destroyed pets only after a delay. At 1.9 seconds the destroyed pig
        // is still listed, and by 2.1 seconds only the second remains, with the stay button still
        // shown.
        s.StartCheck();
        Run(1.9f);
        Assert.Equal(2, s.PetsList.Count);
        Run(0.2f);
        Assert.Equal(new[] { second }, s.PetsList);
        Assert.True(s.PetsStayButton.activeSelf);

        Object.Destroy(second);
        // A direct CheckPetList after the last pet is destroyed empties the list and hides both
        // buttons.
        s.CheckPetList();
        Assert.Empty(s.PetsList);
        Assert.False(s.PetsStayButton.activeSelf || s.PetsFollowButton.activeSelf);
    }
}
