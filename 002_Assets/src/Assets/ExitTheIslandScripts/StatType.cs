// The statistics InGameGUIText_ShowStats picks one of at random.
public enum StatType
{
	/// <summary>
	/// Keep these values consecutive from zero, because SetText casts a random index from 0 to the
	/// member count minus one straight to this type.
	/// </summary>
	FOOT_STEPS_TAKEN,
	KM_WALKED,
	OBJECTS_EXAMINED,
	SECRETS_FOUND,
	TIME_PLAYED_SECONDS,
	MCLAUGHLING_GRAVES_EXAMINED
}
