// Does Unity's part: makes the panels and coin labels, starts GUIManager and presses the buttons named on the command line.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
public static class Program {
	public static void Main(string[] args){
		GameObject[] panels={new GameObject("MainMenu"),new GameObject("CarSelect"),new GameObject("LevelSelect"),new GameObject("LevelDetails"),new GameObject("InApp")};
		panels[0].SetActive(true);
		GUIManager gui=new GameObject("GUI").AddComponent<GUIManager>();
		gui.panels=panels;
		gui.lblCoins=new Text[]{new Text(),new Text()};
		gui.SendMessage("Start");
		Console.WriteLine("coins: "+string.Join(" ",gui.lblCoins.Select(label=>label.text)));
		foreach(string arg in args){
			gui.SendMessage(arg);
			Console.WriteLine(arg+": "+string.Join(" ",panels.Where(panel=>panel.activeSelf).Select(panel=>panel.name)));
		}
	}
}
