/*
 * Holds the game's localized text in one static table indexed by numeric id, together with the
 * timing values and sign name that depend on the chosen language. SetText is the entry point. It
 * stamps the version string, then either lets TRANSLATOR load the texts or runs a filler chosen
 * from GlobalVariables.lang, and sets the timings after that. Fillers write straight into the
 * shared langs array, so whichever one last ran decides what both GetText overloads return. No
 * per-language copies are kept, and until some filler runs every slot is null.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public partial class TextList : MonoBehaviour
{
    /// <summary>
    /// Shared table of 999 slots, valid ids 0 to 998. Fillers assign only the ids they know and
    /// never clear the array. An id the current language leaves unset therefore keeps the text of
    /// the language loaded before it, or null if nothing ever set it.
    /// </summary>
    [NonSerialized]
    public static string[] langs = new string[999];
    /// <summary>
    /// Starts as {0, 0} and is replaced by a new two-element array in every SetText branch rather
    /// than changed in place. Code still holding the old array reference does not see the new
    /// values. Japanese uses {0.1, 3}; every other branch uses {0.05, 1.2}.
    /// </summary>
    [NonSerialized]
    public static float[] creditsSpeed = new float[2];
    /// <summary>
    /// Starts at 0 and stays 0 if SetText never runs or meets an unknown language code. Japanese
    /// sets 0.05; every other branch sets 0.02.
    /// </summary>
    [NonSerialized]
    public static float textSpeed;
    /// <summary>
    /// Only Japanese gets "HouseSignalsJP"; every other branch, translator mode included, gets
    /// "HouseSignalsEN". The value is null before SetText runs.
    /// </summary>
    [NonSerialized]
    public static string cartelBosqueName;
    /// <summary>
    /// Read by the fillers when they build their text, as Turkish does for id 7, so it has to hold
    /// its value before they run.
    /// </summary>
    [NonSerialized]
    public static string versionNumber;

    /// <summary>
    /// Nothing here reacts on its own to changes in GlobalVariables.lang or
    /// TRANSLATOR.translatorMode. Call this again after either one changes so the table and the
    /// timings follow.
    /// </summary>
    public static void SetText()
    {
        // Assigned before any filler runs because fillers concatenate it into their strings at
        // call time. If it were set after Turkish(), id 7 would capture the previous value. On a
        // first call that value is null, which concatenates as empty and leaves the version out.
        versionNumber = "1.0.6";
        // Translator mode ignores GlobalVariables.lang entirely and takes the English timing
        // values and sign name.
        if (TRANSLATOR.translatorMode)
        {
            TRANSLATOR.Load_Normal_Texts();
            textSpeed = 0.02f;
            creditsSpeed = new float[] { 0.05f, 1.2f };
            cartelBosqueName = "HouseSignalsEN";
        }
        else
        {
            // Matching is exact and case-sensitive. A code with no case, such as "de" or null,
            // runs nothing. The table and the three language values then keep whatever they held,
            // which before any earlier call means nulls and zeros.
            switch (GlobalVariables.lang)
            {
                case "en":
                    English();
                    textSpeed = 0.02f;
                    creditsSpeed = new float[] { 0.05f, 1.2f };
                    cartelBosqueName = "HouseSignalsEN";
                    break;

                // Turkish shares the English timings and the EN sign name, as Polish and Spanish
                // do.
                case "tk":
                    Turkish();
                    textSpeed = 0.02f;
                    creditsSpeed = new float[] { 0.05f, 1.2f };
                    cartelBosqueName = "HouseSignalsEN";
                    break;

                case "pl":
                    Polish();
                    textSpeed = 0.02f;
                    creditsSpeed = new float[] { 0.05f, 1.2f };
                    cartelBosqueName = "HouseSignalsEN";
                    break;

                case "es":
                    Spanish();
                    textSpeed = 0.02f;
                    creditsSpeed = new float[] { 0.05f, 1.2f };
                    cartelBosqueName = "HouseSignalsEN";
                    break;

                // The only branch with different values: text speed 0.05 instead of 0.02, credits
                // {0.1, 3} instead of {0.05, 1.2}, and its own sign name.
                case "jp":
                    Japanese();
                    textSpeed = 0.05f;
                    creditsSpeed = new float[] { 0.1f, 3f };
                    cartelBosqueName = "HouseSignalsJP";
                    break;
            }
        }
    }

    public static string GetText(int id)
    {
        // Throws IndexOutOfRangeException for an id below 0 or above 998. Returns null for an id
        // no loaded language has filled; in Turkish these include 93, 94 and 200 to 249.
        return langs[id];
    }

    /// <summary>
    /// Builds a new array the same length as ids and copies langs[ids[i]] into each position in
    /// order. For example, ids {1, 2} after Turkish() gives {"Yeni Oyun", "Devam Et"}. An empty ids
    /// gives an empty array and a null ids throws NullReferenceException. Duplicate ids repeat the
    /// same string. Any id outside 0 to 998 throws IndexOutOfRangeException partway through the
    /// loop, and the partly filled result is lost.
    /// </summary>
    public static string[] GetText(int[] ids)
    {
        // The result is a separate array, so callers can change its slots without touching the
        // shared table.
        string[] texts = new string[ids.Length];
        for (int i = 0; i < texts.Length; i++)
        {
            texts[i] = langs[ids[i]];
        }
        return texts;
    }

    /// <summary>
    /// Ids are grouped by use: 0 to 199 are menu and dialogue lines, and 250 to 276 are
    /// item names, with 270 holding the new-game warning. 277 to 291 are journal and unlock
    /// messages, 500 to 511 extras, 550 to 556 endings, and 600 to 618 place names. Because
    /// the table is shared and only partly overwritten on a switch, an id has to mean the same
    /// entry in every language.
    /// </summary>
    public static void Turkish()
    {
        langs[0] = string.Empty;
        // Ids 1 and 22 hold the same text but are separate entries, so a change to one does not
        // reach the other.
        langs[1] = "Yeni Oyun";
        langs[2] = "Devam Et";
        langs[3] = "Ayarlar";
        langs[4] = "Jenerik";
        langs[5] = "Çıkış";
        langs[6] = "Gizli İçerikler";
        // The version is appended at the moment Turkish() runs. A later change to versionNumber
        // does not reach this slot until a filler runs again.
        langs[7] = " BİR ALEX MORGAN OYUNU |  COPYRIGHT 2015. TÜM HAKLARI SAKLIDIR. STEAM ÖZEL VERSİYONU" + versionNumber;
        langs[8] = "Tamam";
        langs[9] = "Kalite Seviyesi";
        langs[10] = "Düşük";
        langs[11] = "Orta";
        langs[12] = "Yüksek";
        langs[13] = "Oyun Hakkında:";
        // Uses Unity rich-text size tags and a newline. The label showing this text needs rich
        // text on for the tags to become sizes instead of printing as text.
        langs[14] = "<size=72>Into The Gloom</size> \n   <size=24>Bir Alex Morgan oyunu</size>";
        langs[15] = "Oyun Kaydediliyor";
        langs[16] = "Çıkmak için tekrar ESC'e basın!";
        langs[17] = "Birleştirme Başarısız!";
        langs[18] = "Yeni Oyuna Başla";
        langs[19] = "New Game + Mod";
        langs[20] = "İptal";
        langs[21] = "Oyun Modu Secin";
        langs[22] = "Yeni Oyun";
        langs[23] = "İleri";
        langs[24] = "Geri";
        langs[25] = "Sol";
        langs[26] = "Sağ";
        langs[27] = "Etkileşim/Onay";
        langs[28] = "Eşya Kullanımı/Onay";
        langs[29] = "Envanter Sonraki";
        langs[30] = "Envanter Önceki";
        langs[31] = "Envanter Birleştirme";
        langs[32] = "Ters Çevir Mouse Y";
        langs[33] = "Çözünürlük";
        langs[34] = "Kamera Hızı";
        langs[35] = "Klavye Duzeni";
        langs[36] = "Geri Dön";
        langs[37] = "Çözünürlüğü Onayla";
        langs[38] = "Notlar";
        langs[39] = "Sonlar";
        langs[40] = "Önce bir eşya seçmeliyim!";
        langs[41] = "Ben neredeyim?";
        langs[42] = "Bir süredir kimseyi görmüyorum...";
        langs[43] = "Kilit kırık";
        langs[44] = "Açılmayacak";
        langs[45] = "Sıkışmıs";
        langs[46] = "Açmak imkansız!";
        langs[47] = "Burada kullanilabilecek bir şey yok";
        langs[48] = "Asılmış bir ceset! Bunu kim yapmış olabilir?";
        langs[49] = "Kollarımı aralıktan geçiremiyorum";
        langs[50] = "Anahtara ulaşabilmek için bir şeye ihtiyacım var";
        langs[51] = "Bir boru buldum";
        langs[52] = "Evet! Sonunda alabildim";
        langs[53] = "Kilitli gibi gözüküyor";
        langs[54] = "Kapının kilidi şimdi açıldı";
        langs[55] = "Paslı bir vana";
        langs[56] = "Kilitli! Anahtara ihtiyacım var.";
        langs[57] = "Gerçekten?";
        langs[58] = "Bu kapı için... giriş kartı lazım";
        langs[59] = "Bir çeşit cila";
        langs[60] = "Bu boruda bir boşluk var";
        langs[61] = "görünüşe göre bir parça eksik";
        langs[62] = "Oldu";
        langs[63] = "Bunun cilalanmaya ihtiyacı yok";
        langs[64] = "Vana buraya oturtmak için çok paslı.";
        langs[65] = "Su akıyor";
        langs[66] = "Bunu neden tekrar yapayım ki?";
        langs[67] = "Bir giriş kartı buldum";
        langs[68] = "Tanrı aşkına... bunu kim yapıyor";
        langs[69] = "Mükemmel!";
        langs[70] = "Kırmızı etiketli bir anahtar";
        langs[71] = "Kilit açıldı";
        langs[72] = "İşlemiyor";
        langs[73] = "Elimde hiçbir obje yok";
        langs[74] = "Bunu bir alet olmadan yapamam";
        langs[75] = "Elektrik kutusu vidalanmış.";
        langs[76] = "Açıldı";
        langs[77] = "Görünüşe göre elektrik geri geldi";
        langs[78] = "Hiçbir şey olmadı";
        langs[79] = "Çok yaklaşmıştı... Teşekkürler kutu...";
        langs[80] = "Kilitli";
        langs[81] = "Bu tel, kapıyı açmamı engelliyor";
        langs[82] = "Güçlü bir şekilde dolanmış";
        // Ids 83 and 84 form a status pair that differs only in the part after the newline, so
        // both appear on two lines.
        langs[83] = "HÜCRE DURUMU:\n KAPALI";
        langs[84] = "HÜCRE DURUMU:\n AÇIK";
        langs[85] = "Bir kerpeten buldum!";
        langs[86] = "Tel kesildi";
        langs[87] = "Otomat calışmıyor";
        langs[88] = "Otomat bozuk";
        langs[89] = "Daha ileri gitmeyeceğim, çok tehlikeli";
        langs[90] = "Devam etmek zorundayım";
        langs[91] = "Mekanizma sıkışmış";
        langs[92] = "Bir yangın söndürücü buldum";
        langs[95] = "Yangın şimdi söndü";
        langs[96] = "Kapak kilitli";
        langs[97] = "Garip... düğmeleri olmayan bir asansör";
        langs[98] = "O şeyin yanına geri dönmeyeceğim";
        langs[99] = "Geri dönmeyeceğim";
        langs[100] = "Bir ip buldum";
        langs[101] = "Bir dolap, kilitli";
        langs[102] = "Hmm.. belki bir anahtar?";
        langs[103] = "Birkaç kibrit buldum";
        langs[104] = "Kapı kilitli";
        langs[105] = "Bu şekilde açılacağını düşünmüyorum";
        langs[106] = "Bunu nasıl işletmem gerekiyor ki?";
        langs[107] = "TV prize takılı ama açma kapama duğmesi işlemiyor";
        langs[108] = "Küçük bir anahtar buldum. Bunun ne için olduğunu merak ediyorum";
        langs[109] = "Bir kuyu ama içi çok karanlık...";
        langs[110] = "Dibinde bir şeyler mi var?";
        langs[111] = "Bir televizyon kumandası";
        langs[112] = "Demek ki dolabın anahtarıymış.";
        langs[113] = "Bir çeşit kanca";
        langs[114] = "Uyan!";
        langs[115] = "Ben....... özgür.... olacağım!";
        langs[116] = "Demek ki kapının anahtarıymış.";
        langs[117] = "İpte bir kukla var...";
        langs[118] = "Bu kesinlikle işe yaramayacak!";
        langs[119] = "Bu sesi araştırmalıyım.";
        langs[120] = "Neden?";
        langs[121] = "Gücü kesmeme gerek yok";
        langs[122] = "Hay aksi! Borularda gaz kaçağı var.";
        langs[123] = "Alevlerin arasına dalmak beni öldürecektir.";
        langs[124] = "Burada daha fazla gorülecek bir şey yok...";
        langs[125] = "Bir anahtar. Üzerindeki yazı... Tesisat Odasi";
        langs[126] = "Bir tornavida buldum!";
        langs[127] = "Evet!";
        // Ids 128 to 130 hold one sentence broken into three pieces padded with dots and spaces;
        // the pieces only read as a whole when shown together.
        langs[128] = ".....Ben............";
        langs[129] = "...... . .    .. ..özgür    ........ ";
        langs[130] = "...... ..olacağım!... ....";
        langs[131] = "Bir çeşit kukla buldum.";
        langs[132] = "Bu ses nereden geliyor?";
        langs[133] = "Uzaktan kumandaya artık ihtiyacım yok.";
        langs[134] = "Bu ne için?";
        langs[135] = "İpi yakmanın ne anlamı var?";
        langs[136] = "Haydi bakalım dostum";
        langs[137] = "Şimdi ne olacak?";
        langs[138] = "Yan! Seni lanetli şey";
        langs[139] = "Kukla yanıyor... Hepsi bu mu?";
        langs[140] = "Görünüşe göre kilitli...";
        langs[141] = "Yalnızca sıradan bir varil. Kullanılacak bir şey yok.";
        langs[142] = "Bu bina benim yaşadığım yer. Kilitli.";
        // Ends in padding spaces and does not contain the drawing's text itself; id 144 holds that
        // text.
        langs[143] = "Bir çocuk çizimi gibi gözüküyor. Üzerinde yazan:         ";
        langs[144] = "Siyah ay, kasabanın üstündeki denizin üzerindeki yıldızların arasında.";
        langs[145] = "Bir şeyin parçası, veya bir karo...";
        langs[146] = "Hmm... Bu ne ki? Bu parçalar sıkışmış gibi gözüküyor.";
        langs[147] = "Oh! Şimdi işliyor.";
        langs[148] = "Neden? Bunlar benim evimin anahtarları!";
        langs[149] = "Bu çit kapıyı engelliyor.";
        langs[150] = "Bu tarafta başka bir şey yok. Devam etmeliyim.";
        langs[151] = "İşime yarayabilecek bir belge yok";
        langs[152] = "Gidemem! Bu cihaz bana lazım.";
        langs[153] = "Açma kapama kolu kırılmış. Tamir edilebileceğini düşünmüyorum.";
        langs[154] = "Belki bu ufak kablolar ileride bir şey için lazım olabilir.";
        langs[155] = "Bant buldum.";
        langs[156] = "Hay aksi! Onu bir şekilde almam lazım.";
        langs[157] = "Bu kablo kopmuş...";
        langs[158] = "Tamir ettim. İşlemesi lazım.";
        langs[159] = "Jeneratör zaten açık.";
        langs[160] = "Bu bir su pompası gibi gözüküyor ama işlemiyor.";
        langs[161] = "Kabloları birleştiremiyorum. Kenarları cok kısa.";
        langs[162] = "Su pompası şimdi çalışıyor.";
        langs[163] = "Bir şeyler açma kapama kolunu kilitliyor.";
        langs[164] = "Ne! Bu zincirleri buraya kim koydu...";
        langs[165] = "Oraya geri dönmeyeceğim. Karanlıkta kalmak tehlikeli.";
        langs[166] = "Güzel, başka bir anahtar.";
        langs[167] = "Sosisli arabası. İçinde hiçbir şey yok.";
        langs[168] = "Bu sessizliği sevmiyorum. Her yer çok sessiz...";
        langs[169] = "Bir ATM. İşime yaramaz.";
        langs[170] = "Ahh! Bu parmaklıklarda elektrik var.";
        langs[171] = "Bu kapı başka bir yerden kontrol ediliyor.";
        langs[172] = "Su hizmetlerinin anahtarını buldum.";
        langs[173] = "Bunu nasıl kullanmam gerekiyor?";
        langs[174] = "Kapılar açıldı. Şimdi serbestsin bıçaklı herif...";
        langs[175] = "İşlemiyor. Belki gücü yoktur.";
        langs[176] = "Ne oldu! Geri dönemedim...";
        langs[177] = "Bu dolabı açamıyorum";
        langs[178] = "Burası neresi! Bir çeşit işkence yeri mi?";
        langs[179] = "Şimdi ne olacak? Gerçek dünyaya dönemiyorum.";
        langs[180] = "Bu lanet yer de ne...";
        langs[181] = "Bu doğru olamaz. Dönmek için başka bir yol olmalı...";
        langs[182] = "ve bunu bulacağım. Bu her şeyin sonu olamaz.";
        langs[183] = "Ve şimdi işlemiyor... Bu nasıl mümkün olabilir?";
        langs[184] = "Garip cihazı aldım";
        langs[185] = "Bunu henüz kurcalamayacağım. Güvenli değil.";
        langs[186] = "... bu, Warren'ın notlarındaki Kırmızı Bölge mi?";
        langs[187] = "Geri gitmenin bir anlamı yok. Çabuk olmalıyım.";
        langs[188] = "Burada güvendeyim. Bu kabusu bitirmek için Warren'a gitmeliyim.";
        langs[189] = "Bu manyak beni yine kovalamaya başlamadan buradan çıkmalıyım.";
        langs[190] = "Bu kasaba boş ve ben bu adamla konuşmalıyım.";
        langs[191] = "Merhaba? Dr. Warren?";
        langs[192] = "Bu bir rüya mı?...    Ya da bir kabus.";
        langs[193] = "Sanırım bu makine beyin aktiviteleri üzerine çalışmak için.";
        langs[194] = "Bu ne lan! Burada neler oluyor.";
        langs[195] = "Yalnızca ufak tefek önemsiz bilgiler...ve buna benzer şeyler.";
        langs[196] = "Çantanın içinde bir not vardı. Bunu daha sonra okuyacağım!";
        langs[197] = "Uyarı: Sadece Su Hizmetleri personelinin girişine izin vardır.";
        langs[198] = "Bu teraryum benim iguanamın yaşadığı yer...";
        langs[199] = "Güzel... Bakalım cihaz işliyor mu.";
        langs[251] = "Tornavida";
        langs[252] = "Tesisat Odası Anahtarı";
        langs[253] = "Giriş Kartı";
        langs[254] = "Paslı Vana";
        langs[255] = "Cilalanmış Vana";
        langs[256] = "Metal Cilası";
        langs[257] = "İnce Boru";
        langs[258] = "Onarım Anahtarı";
        // 259 and 260 are separate ids that carry the same label.
        langs[259] = "Küçük Anahtar";
        langs[260] = "Küçük Anahtar";
        langs[261] = "Kanlı Cengel";
        langs[262] = "İp";
        langs[263] = "İp & Cengel";
        langs[264] = "Tahta Kukla";
        langs[265] = "TV Kumandası";
        langs[266] = "Kibrit";
        langs[267] = "Kerpeten";
        langs[268] = "Yangın Söndürücü";
        // Id 250 sits just below 251, the first item name, and is written out of order here.
        langs[250] = "Evimin Anahtarları, Daire '5-1'";
        langs[269] = "Bir Çeşit Karo";
        // Four literals joined with + make one string, and the three newlines inside it split it
        // into four lines.
        langs[270] = "UYARI: Yeni bir oyuna başlarsanız\n" + "önceki kaydedilmiş verilerinizi ve\n" + "haritadaki konumunuzu silmiş olursunuz.\n" + "Gizli içerikler bundan etkilenmez.";
        langs[271] = "Garip Cihaz";
        langs[272] = "Kısa Kablolar";
        langs[273] = "Bant";
        langs[274] = "Uzun Kablo";
        langs[275] = "Su Hizmetleri Anahtarı";
        langs[276] = "Vücut Bulma Cihazı";
        // A newline follows each letter, so the word prints one letter per line as a vertical
        // label.
        langs[277] = "N\nO\nT\nL\nA\nR";
        langs[278] = "SAYFA";
        langs[279] = "Oyun Modu: Normal";
        langs[280] = "Oyun Modu: Artı Mod";
        langs[281] = "Yeni içerik açıldı!";
        langs[282] = "Yeni son açıldı!";
        langs[283] = "YENI OYUN + MODU açıldı!";
        langs[284] = "Yeni ekstra notlar açıldı!";
        langs[285] = "ULAŞILAN SON:";
        langs[286] = "Günlüğü açmak için [N] tuşuna basın";
        langs[287] = "Volumetrik Sis:";
        langs[288] = "Etkin";
        langs[289] = "Devre Dışı";
        langs[290] = "Bu gerçek olamaz! Neredeyim ki ben?";
        langs[291] = "Çığlık buradan geliyordu ve kesinlikle bir insan sesiydi.";
        // Id 500 is a locked-content label kept apart from the names at 501 to 511.
        langs[500] = "Kilitli İçerik";
        langs[501] = "Ethan";
        langs[502] = "Monique";
        langs[503] = "Gölge";
        langs[504] = "Hayaletler";
        langs[505] = "Asılmış İnsanlar";
        langs[506] = "Bıçaklı Herif";
        langs[507] = "Gloom";
        langs[508] = "İzleyenler";
        langs[509] = "Ajanlar";
        langs[510] = "Dr. Warren";
        langs[511] = "Kırmızı Bölge";
        // Ids 550 to 554 are ending titles, while 555 is a locked-ending label and 556 a prompt to
        // skip with Escape.
        langs[550] = "MAHKUM";
        langs[551] = "UYANIŞ";
        langs[552] = "REENKARNASYON";
        langs[553] = "YOK OLUŞ";
        langs[554] = "YENİDEN DOĞUŞ";
        langs[555] = "KİLİTLİ SON";
        langs[556] = "<GEÇMEK İÇİN ESCAPE TUŞUNA BAS>";
        // Place names fill 600 to 618 with no gaps. Id 618 is the highest one Turkish() assigns,
        // so it leaves 619 to 998 as they were.
        langs[600] = "AMELİYATHANE";
        langs[601] = "HASTANE";
        langs[602] = "KANALİZASYON";
        langs[603] = "EVLER";
        langs[604] = "PARK ALANI";
        langs[605] = "HAPİSHANE";
        langs[606] = "HAPİSHANE AVLUSU";
        langs[607] = "METRO İSTASYONU";
        langs[608] = "KÖPRÜ";
        langs[609] = "KARANLIK ORMAN";
        langs[610] = "HAKİKAT";
        langs[611] = "İŞKENCE ODALARI";
        langs[612] = "KAYIP KASABA";
        langs[613] = "LABORATUVAR";
        langs[614] = "KIRMIZI BÖLGE";
        langs[615] = "AVM DIŞI";
        langs[616] = "DEMİR LABİRENT";
        langs[617] = "KARANLIĞIN İÇİNDE";
        langs[618] = "HİÇBİR YER";
    }
}
