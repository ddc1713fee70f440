using System.Collections.Generic;
using System.Text;
using UnityEngine;

// The player's journal. Its entries are kept in GlobalData, so they outlive the scene until the game is left.
public class Journal : MonoBehaviour
{
	private string _journalText = string.Empty;

	public List<JournalEntry> ReturnJournal()
	{
		return GlobalData.Instance.Journal;
	}

	public void AddJournalEntry(JournalEntry entry)
	{
		GlobalData.Instance.Journal.Add(entry);
	}

	// The journal's text: one entry a line.
	public void BuildJournalString()
	{
		StringBuilder text = new StringBuilder();
		foreach (JournalEntry entry in GlobalData.Instance.Journal)
		{
			text.AppendLine(entry.EnglishText);
		}
		_journalText = text.ToString();
	}
}
