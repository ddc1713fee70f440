using UnityEngine;

// The main camera's post-processing switches: the greyscale of the prologue and the pulsing radial blur.
public class Postprocessor : MonoBehaviour
{
	public bool SetGreyScale = true;
	public bool RunRadialBlur;
	public int RadialBlurPulses;
}
