/*
 * Drives Program.Main with button names and checks its captured output: coins after Start, the
 * active panel after each press, and the store and quit calls.
 */
using System;
using System.IO;
using Xunit;
public class GUIManagerTests {
	static string Run(params string[] args){
		StringWriter output=new StringWriter();
		// Redirects the process-wide console, so everything Main prints lands here.
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}
	
	[Fact]
	public void StartShowsSavedCoinsOnEveryLabel(){
		// The PlayerPrefs stub reads this variable, so it sets the saved coin count.
		Environment.SetEnvironmentVariable("totalCoins","250");
		Assert.StartsWith("coins: 250 250\n",Run());
	}
	
	[Fact]
	public void PanelsOpenOneAtATimeAndBackShowsThePanelBeneath(){
		Assert.EndsWith("openCarSelect: CarSelect\nopenLevelDetails: LevelDetails\nbtnBack: CarSelect\nopenInAppPanel: InApp\nbackOnMainMenu: MainMenu\n",Run("openCarSelect","openLevelDetails","btnBack","openInAppPanel","backOnMainMenu"));
	}
	
	[Fact]
	public void MoreGamesOpensStorePageAndExitQuits(){
		Assert.EndsWith("OpenURL https://play.google.com/store/apps/developer?id=Sample+Studio\nmoreGamesButton: MainMenu\nQuit\nExitButton: MainMenu\n",Run("moreGamesButton","ExitButton"));
	}
}
