// Stands in for two image effects of Colorful, an asset-store colour-grading package
// (CC_BrightnessContrastGamma, CC_DoubleVision): camera behaviours that only hold the settings the
// game's scripts set, since nothing is rendered here.
using UnityEngine;

public class CC_BrightnessContrastGamma : MonoBehaviour
{
	public float gamma = 1f;
}

public class CC_DoubleVision : MonoBehaviour
{
	public float amount = 1f;
}
