using UnityEngine;

// The fisherman's cough, now and then; the cutscenes switch it off while they play.
public class Coughing : PlayRepeatWithDelay
{
}
