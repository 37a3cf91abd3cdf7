using UnityEngine;
using UnityEngine.UI;

public enum ItemEffect {
	Pulsing,
	/// <summary>
	/// None comes last, so it is value 2, not the default 0.
	/// </summary>
	Fade,
	None
}
