// One entry of the player's journal (saved as SaveStructure.JournalItems).
public class JournalEntry
{
	public int Uid;
	public string EnglishText;
	public string IrishText;
}
