using UnityEngine;
using System;
using System.Collections.Generic;

public partial class NotesMenu : MonoBehaviour{

	/// <summary>
	/// Characters on one line of the note text (font size 22 in the 800-pixel frame) and lines on
	/// one page, down to the page label.
	/// </summary>
	const int noteLineLength = 52;
	const int linesPerPage = 14;

	/// <summary>
	/// Splits a note body into pages: "$&" breaks a line, long lines wrap at the spaces. Fills
	/// tempNoteContent and numberOfPages; at most tempNoteContent.Length pages.
	/// </summary>
	static public void SortNotePages (string content) {
		List<string> lines = new List<string>();
		foreach (string paragraph in content.Split(new string[] {"$&"}, StringSplitOptions.None))
			lines.AddRange(Menus.FormatUnlockablesContent(paragraph, noteLineLength).Split('\n'));
		
		numberOfPages = Math.Min(tempNoteContent.Length, (lines.Count + linesPerPage - 1) / linesPerPage);
		for (int page = 0; page < numberOfPages; page++)
			tempNoteContent[page] = string.Join("\n", lines.GetRange(page * linesPerPage, Math.Min(linesPerPage, lines.Count - page * linesPerPage)).ToArray());
	}
}
