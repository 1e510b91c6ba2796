/*
 * Each frame mirrors bnocs's active state onto the HUD. While bnocs is active, vp_SimpleHUD and
 * every listed object are turned off. Otherwise they are turned back on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class hidehud : MonoBehaviour
{
    public GameObject[] stufftodisable;
    public GameObject AdvancedPlayerMobile;
    public GameObject bnocs;

	// Use this for initialization
	void Start ()
    {
       
        
    }

    // Update is called once per frame
    void Update()
    {
        // activeSelf ignores parent objects, so bnocs counts as active even under an inactive
        // parent.
        if (bnocs.activeSelf == false)
        {
            
            AdvancedPlayerMobile.GetComponent<vp_SimpleHUD>().enabled = true;
            foreach (GameObject go in stufftodisable)
            {
                // Because this runs every frame, other scripts cannot keep these objects hidden
                // while bnocs is inactive.
                go.SetActive(true);
            }
        }

        if (bnocs.activeSelf == true)
        {

            AdvancedPlayerMobile.GetComponent<vp_SimpleHUD>().enabled = false;
            foreach (GameObject go in stufftodisable)
            {
                go.SetActive(false);
            }
        }

    }
}
