/*
 * Drives menu navigation with a stack of panel GameObjects whose top entry is the panel shown.
 * Each open method hides the top panel, pushes a fixed element of panels and shows it, and btnBack
 * pops and reveals the one beneath. Start seeds the stack with panels[0], and the coin labels show
 * the saved "totalCoins" value.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
public class GUIManager : MonoBehaviour {

	public GameObject[] panels;    
	public Text[] lblCoins;
	
	/// <summary>
	/// Entries can repeat, since backOnMainMenu pushes panels[0] again rather than popping back to
	/// it.
	/// </summary>
	private Stack<GameObject> navPanel=new Stack<GameObject>();
	
	public void moreGamesButton(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
	}
	
	public void ExitButton(){
		Application.Quit();
	}
	
	void Start () {
		GameObject obj=new GameObject("Admob");
		obj.AddComponent<AdmobInterstitial>();
		
		navPanel.Push(panels[0]);
		updateCoinsLabel();
	}
	
	public void updateCoinsLabel(){
		// If the key has never been saved, this reads 0.
		int coins=PlayerPrefs.GetInt("totalCoins");
		for(int i=0;i<lblCoins.Length;i++){
			lblCoins[i].text=coins.ToString();
		}
	}
	
	void OnEnable(){
	}
	
	public void btnBack(){		
		// Pop and Peek throw on an empty stack, so this needs at least two entries.
		GameObject obj=navPanel.Pop();
		obj.SetActive(false);
		showCurrentPanel();
	}
	
	
	public void hideCurrentPanel(){
		GameObject obj=navPanel.Peek();
		obj.SetActive(false);
	}
	
	public void showCurrentPanel(){
		GameObject obj=navPanel.Peek();
		obj.SetActive(true);
	}
	
	public void openCarSelectScreen(){
		hideCurrentPanel();
		navPanel.Push(panels[1]);
		showCurrentPanel();
	}
	
	public void backOnMainMenu(){
		hideCurrentPanel();
		navPanel.Push(panels[0]);
		showCurrentPanel();
	}
	
	public void openCarSelect(){
		hideCurrentPanel();
		navPanel.Push(panels[1]);
		showCurrentPanel();	
	}
	
	public void openLevelSelect(){
		hideCurrentPanel();
		navPanel.Push(panels[2]);
		showCurrentPanel();
	}
	
	public void openInAppPanel(){
		hideCurrentPanel();
		navPanel.Push(panels[4]);
		showCurrentPanel();
	}
	
	public void openLevelDetails(){
		hideCurrentPanel();
		navPanel.Push(panels[3]);
		showCurrentPanel();
	}
}
