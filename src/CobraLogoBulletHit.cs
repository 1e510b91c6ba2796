/*
 * Plays a timed reveal of nine bullet-hole images, started once from Start as a coroutine. Every
 * 0.3 seconds it enables the next hole's Image and plays the shared BulletSound source, so hole n
 * appears at n × 0.3 s and the last one at 2.7 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CobraLogoBulletHit : MonoBehaviour {
    public GameObject bullethole1;
    public GameObject bullethole2;
    public GameObject bullethole3;
    public GameObject bullethole4;
    public GameObject bullethole5;
    public GameObject bullethole6;
    public GameObject bullethole7;
    public GameObject bullethole8;
    public GameObject bullethole9;
    public GameObject BulletSound;

	// Use this for initialization
	void Start ()
    {
        // The coroutine belongs to this component, so deactivating or destroying the GameObject
        // mid-sequence leaves the later holes hidden.
        StartCoroutine(bulletshoot());
    }
	
    /// <summary>
    /// Every step calls Play on the same AudioSource, and Play restarts the clip, so a sound longer
    /// than 0.3 s is cut off by the next shot.
    /// </summary>
    public IEnumerator bulletshoot(){
        yield return new WaitForSeconds(.3f);
        bullethole1.GetComponent<Image>().enabled = true;
        BulletSound.GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(.3f);
		bullethole2.GetComponent<Image>().enabled = true;
		BulletSound.GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(.3f);
		bullethole3.GetComponent<Image>().enabled = true;
		BulletSound.GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(.3f);
		bullethole4.GetComponent<Image>().enabled = true;
		BulletSound.GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(.3f);
		bullethole5.GetComponent<Image>().enabled = true;
		BulletSound.GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(.3f);
		bullethole6.GetComponent<Image>().enabled = true;
		BulletSound.GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(.3f);
		bullethole7.GetComponent<Image>().enabled = true;
		BulletSound.GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(.3f);
		bullethole8.GetComponent<Image>().enabled = true;
		BulletSound.GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(.3f);
		bullethole9.GetComponent<Image>().enabled = true;
		BulletSound.GetComponent<AudioSource>().Play();

	}
}
