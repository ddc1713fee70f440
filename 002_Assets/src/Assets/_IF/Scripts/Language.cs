// The game's languages; FileIO stores the index, so the order is fixed.
public enum Language
{
	ENGLISH,
	FRENCH,
	GERMAN,
	SPANISH,
	BRAZILIAN_PORTUGUESE,
	POLISH,
	RUSSIAN
}
