/*
 * Forces quality level 0, then fills two static tables on Start: item names read from TextList and
 * a small recipe table. Readers of ItemNames or recipes get null or zero until this Start has run.
 */
using UnityEngine;

[System.Serializable]
public class LISTAS : MonoBehaviour
{
	[System.NonSerialized]
	public static string[] ItemNames = new string[90];
	
	[System.NonSerialized]
	public static int[,] recipes = new int[10,3];
	
	
	public virtual void Start()
	{
		QualitySettings.SetQualityLevel(0,true);
		
		// Index 0 is never filled. Slot 17 takes text 255 out of order and text 270 is skipped, so
		// slot and text id are not a fixed offset apart.
		ItemNames[1] = TextList.GetText(250);
		ItemNames[2] = TextList.GetText(251);
		ItemNames[3] = TextList.GetText(252);
		ItemNames[4] = TextList.GetText(253);
		ItemNames[5] = TextList.GetText(254);
		ItemNames[17] = TextList.GetText(255);
		ItemNames[6] = TextList.GetText(256);
		ItemNames[7] = TextList.GetText(257);
		ItemNames[8] = TextList.GetText(258);
		ItemNames[9] = TextList.GetText(259);
		ItemNames[10] = TextList.GetText(260);
		ItemNames[11] = TextList.GetText(261);
		ItemNames[12] = TextList.GetText(262);
		ItemNames[13] = TextList.GetText(263);
		ItemNames[14] = TextList.GetText(264);
		ItemNames[15] = TextList.GetText(265);
		ItemNames[16] = TextList.GetText(266);
		ItemNames[18] = TextList.GetText(267);
		ItemNames[19] = TextList.GetText(268);
		ItemNames[20] = TextList.GetText(269);
		ItemNames[21] = TextList.GetText(271);
		ItemNames[22] = TextList.GetText(272);
		ItemNames[23] = TextList.GetText(273);
		ItemNames[24] = TextList.GetText(274);
		ItemNames[25] = TextList.GetText(275);
		ItemNames[26] = TextList.GetText(276);
		
		
		// Each row holds three values. Only rows 0 to 2 are set, so rows 3 to 9 stay 0.
		recipes[0,0] = 11;
		recipes[0,1] = 12;
		recipes[0,2] = 13;
		
		recipes[1,0] = 5;
		recipes[1,1] = 6;
		recipes[1,2] = 17;
		
		recipes[2,0] = 22;
		recipes[2,1] = 23;
		recipes[2,2] = 24;
		
	}
}
