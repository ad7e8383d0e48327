// Stand-in for the Unity engine, which is not rebuilt here: only the members that the menu calls.
using System;
using System.Reflection;
namespace UnityEngine {
	public class MonoBehaviour {
		public void SendMessage(string methodName){
			GetType().GetMethod(methodName,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic).Invoke(this,null);
		}
	}
	
	public class GameObject {
		public string name;
		public bool activeSelf;
		
		public GameObject(string name){
			this.name=name;
		}
		
		public void SetActive(bool value){
			activeSelf=value;
		}
		
		public T AddComponent<T>() where T:MonoBehaviour,new(){
			return new T();
		}
	}
	
	public static class Application {
		public static void OpenURL(string url){
			Console.WriteLine("OpenURL "+url);
		}
		
		public static void Quit(){
			Console.WriteLine("Quit");
		}
	}
	
	public static class PlayerPrefs {
		/// <summary>
		/// Reads an environment variable instead of saved preferences; unset gives 0, like a
		/// missing Unity key.
		/// </summary>
		public static int GetInt(string key){
			int.TryParse(Environment.GetEnvironmentVariable(key),out int value);
			return value;
		}
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}
}
