// Stand-in for Unity's UI, scene and advertisement namespaces (not on these machines): what the game's scripts
// call, plus the click that host/ passes on.
using System;

namespace UnityEngine.UI {

	public class Text : MonoBehaviour {
		public string text = string.Empty;
	}

	public class Image : MonoBehaviour {
		public float fillAmount;
	}

	public class Button : MonoBehaviour {
		public bool interactable = true;
		public Action onClick;

		// A player's click: nothing happens while the button can't be pressed.
		public void Click(){
			if (interactable && enabled && gameObject.activeInHierarchy && onClick != null) {
				onClick();
			}
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		public static void LoadScene(int sceneBuildIndex){
			Application.LoadLevel(sceneBuildIndex);
		}
	}
}

namespace UnityEngine.Advertisements {

	// The scripts import this namespace and use nothing from it.
	public static class Advertisement {
	}
}
