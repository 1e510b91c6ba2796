/*
 * Shows a kill message when the rhino's Emerald_AI component is disabled, then replaces it two
 * seconds later. Start finds the canvas by the GameCanvas tag. Update polls the AI and calls
 * dead(). The coroutine restores the text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

public class rihnokill : MonoBehaviour {
    public GameObject GameCanvas;
    public GameObject rihno;
    public string ShowInfo;
    public string Hidenfo;


    // Start is called before the first frame update
    void Start()
    {
        GameCanvas = GameObject.FindWithTag("GameCanvas");

    }

    // Update is called once per frame
    void Update()
    {
        if (rihno.GetComponent<Emerald_AI>().enabled == false)
        {

            dead();
        }
    }
    public void dead()
    {
        GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = ShowInfo;
        rihno.GetComponent<PassToDeadAnimals>().enabled = true;
       
        // Disabling this script on the rhino prevents dead() from firing again. The coroutine
        // started next still completes, because disabling a component does not stop its
        // coroutines.
        rihno.gameObject.GetComponent<rihnokill>().enabled = false;
        StartCoroutine(showkillinfo());


    }



    IEnumerator showkillinfo()
    {
        // The delay follows Time.timeScale. With timeScale at 0, Hidenfo is never written.
        yield return new WaitForSeconds(2);

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = Hidenfo;

        StopCoroutine(showkillinfo());

    }



}
