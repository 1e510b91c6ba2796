/*
 * Polls the lion's Emerald_AI component each frame. Once it is disabled, dead() writes ShowInfo
 * into the CraftingAndHealthMsgs text on the object tagged GameCanvas and enables
 * PassToDeadAnimals. After two seconds, it writes Hidenfo.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

public class lionkill : MonoBehaviour
{
    public GameObject GameCanvas;
    public GameObject lion;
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
        if (lion.GetComponent<Emerald_AI>().enabled == false)
        {
            dead();

        }

    }
    public void dead()
    {
        GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = ShowInfo;
        lion.GetComponent<PassToDeadAnimals>().enabled = true;
      
        // Turning this component off stops the Update polling, so dead() runs once. A coroutine
        // already running on a disabled component keeps going.
        lion.gameObject.GetComponent<lionkill>().enabled = false;
        StartCoroutine(showkillinfo());


    }



    IEnumerator showkillinfo()
    {
        // WaitForSeconds uses scaled time, so a timeScale of 0.5 keeps the message up for four
        // real seconds.
        yield return new WaitForSeconds(2);

        GameCanvas.GetComponent<CraftingAndHealthMsgs>().MsgText.text = Hidenfo;

        StopCoroutine(showkillinfo());

    }




}
