/*
 * Switches between a save image and a load image. Each call leaves at most one of them visible.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ShowSaveLoadImg : MonoBehaviour {

	public GameObject SaveImg;
	public GameObject LoadImg;
	// Use this for initialization
	void Start () {
	
	}

	public void ShowSaveImg(){
		SaveImg.SetActive(true);
		LoadImg.SetActive(false);
	}

	public void ShowLoadImg(){
		LoadImg.SetActive(true);
		SaveImg.SetActive(false);
	}

	public void HideBoth(){
		LoadImg.SetActive(false);
		SaveImg.SetActive(false);
	}
}
