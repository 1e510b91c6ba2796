/*
 * Each frame checks whether Animal's Emerald_AI component is disabled. When it is, dead() adds one
 * kill to CraftingMissions on the mission canvas, enables PassToDeadAnimals and removes Animal's
 * map marker.
 */
using UnityEngine;

public class AddZombieKill : MonoBehaviour
{
    public GameObject MissionCanvas;

    public GameObject Animal;

    void Start()
    {

        MissionCanvas = GameObject.FindWithTag("missioncanvas");
    }

    void Update()
    {

        if (Animal.GetComponent<Emerald_AI>().enabled == false)
        {
            dead();

        }

    }
    public void dead()
    {
        MissionCanvas.GetComponent<CraftingMissions>().AddZombieKill(1);
        Animal.GetComponent<PassToDeadAnimals>().enabled = true;
        // When this component sits on Animal, turning it off here ends the Update polling, so the
        // kill is counted once and not every frame.
        Animal.gameObject.GetComponent<AddZombieKill>().enabled = false;
        Animal.GetComponent<MapMarker>().letsdestroy();
        Animal.GetComponent<MapMarker>().enabled = false;
    }
}
