/*
 * Holds tool and sitting flags set from the Inspector or other scripts. Its methods act on those
 * flags by showing or hiding the FPS camera and the builder menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WeaponsToolsChecker : MonoBehaviour
{
    public bool pickaxe;
    public bool axe;
    public bool machete;
    public bool builderhammer;
    public bool sitting;
    public GameObject bmenu;
    public GameObject fpscam;



	// Use this for initialization
	void Start ()
    {

	}
    /// <summary>
    /// The sitting flag alone changes nothing. This method must be called after sitting changes.
    /// </summary>
    public void isplayersitting()
    {
        if (sitting == true)
        {
            fpscam.SetActive(false);
            

        } 
        else if (sitting == false)
        {
            fpscam.SetActive(true);
        }
    }
    /// <summary>
    /// hidebarm and showbarm leave bmenu unchanged when builderhammer is false.
    /// </summary>
    public void hidebarm()
    {
        if (builderhammer == true)
        {
            bmenu.SetActive(false);
        }
    }
    public void showbarm()
    {
        if (builderhammer == true)
        {
            bmenu.SetActive(true);
        }
    }

}
