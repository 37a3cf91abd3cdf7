/*
 * Names three item effects; an unset field defaults to Pulsing, value 0.
 */
using UnityEngine;
using UnityEngine.UI;

public enum ItemEffect {
	Pulsing,
	Fade,
	None
}
