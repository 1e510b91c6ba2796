/*
 * Reports the island as found when the player or the boat enters this trigger, through IslandFound
 * on GameCanvas's CraftingMissions component. It then disables its collider and hides itself. A
 * saved "FindTheIsland" value of 2 removes the trigger without reporting.
 */
using UnityEngine;

public class FindIslandTrigger : MonoBehaviour
{

    public int FindTheIsland;
    public GameObject GameCanvas;
    public GameObject ThisObj;

    private void Start()
    {
        // A key that was never saved reads as 0, so the trigger stays active in a fresh game.
        FindTheIsland = PlayerPrefs.GetInt("FindTheIsland");


        if (FindTheIsland == 2)
        {
            ThisObj.GetComponent<BoxCollider>().enabled = false;
            ThisObj.SetActive(false);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "PPLAYER")
        {
            Islandfound();
        }

        if (other.tag == "Boat")
        {
            Islandfound();
        }


    }
    public void Islandfound()
    {
        // Read again rather than reusing the value from Start, so a change saved after Start is
        // honoured.
        FindTheIsland = PlayerPrefs.GetInt("FindTheIsland");
        if (FindTheIsland == 2)
        {
            ThisObj.GetComponent<BoxCollider>().enabled = false;
            ThisObj.SetActive(false);
        }
        else
        {
            GameCanvas.GetComponent<CraftingMissions>().IslandFound();
            ThisObj.GetComponent<BoxCollider>().enabled = false;
            ThisObj.SetActive(false);
        }
    }
}
