using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public partial class TextList : MonoBehaviour
{
    /// <summary>
    /// This one table is shared by every language and every instance, with 999 slots (ids 0 to
    /// 998). A language method overwrites only the ids it writes, so a skipped id keeps the
    /// previously loaded language's text, or null if nothing has filled it.
    /// </summary>
    [NonSerialized]
    public static string[] langs = new string[0x3e7];
    [NonSerialized]
    public static float[] creditsSpeed = new float[2];
    [NonSerialized]
    public static float textSpeed;
    [NonSerialized]
    public static string cartelBosqueName;
    [NonSerialized]
    public static string versionNumber;

    public static void SetText()
    {
        // This must be set before any language method runs, because Turkish() joins versionNumber
        // into langs[7] at that moment. The stored text does not follow later changes until
        // SetText runs again.
        versionNumber = "1.0.6";
        // Translator mode takes priority over GlobalVariables.lang. When TRANSLATOR.translatorMode
        // is true, the language code is never read, and the English speeds and sign texture are
        // used whatever text gets loaded.
        if (TRANSLATOR.translatorMode)
        {
            TRANSLATOR.Load_Normal_Texts();
            textSpeed = 0.02f;
            // A new array is assigned on every call, so any reference to creditsSpeed taken
            // earlier still holds the old two values.
            creditsSpeed = new float[] { 0.05f, 1.2f };
            cartelBosqueName = "HouseSignalsEN";
        }
        else
        {
            // Any code other than these five matches no case. Then no text is loaded, and
            // textSpeed, creditsSpeed and cartelBosqueName keep their previous values; on a first
            // call those are 0, the zero-filled two-element array and null.
            switch (GlobalVariables.lang)
            {
                case "en":
                    English();
                    textSpeed = 0.02f;
                    creditsSpeed = new float[] { 0.05f, 1.2f };
                    cartelBosqueName = "HouseSignalsEN";
                    break;

                // The code "tk" selects Turkish.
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

                // Japanese uses a larger textSpeed (0.05 against 0.02), larger creditsSpeed values
                // (0.1 and 3 against 0.05 and 1.2) and its own sign texture. Every other language
                // shares the English sign.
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
        // no loaded language has filled; in Turkish these include 0x5d, 0x5e and 200 to 249.
        return langs[id];
    }

    public static string[] GetText(int[] ids)
    {
        // Gives one result per requested id, in the same order. A repeated id is simply looked up
        // again, an empty array gives an empty result, and a null array throws before anything is
        // read.
        string[] texts = new string[ids.Length];
        for (int i = 0; i < texts.Length; i++)
        {
            // Each id is bounds-checked on its own, so one bad id throws and no partial result is
            // returned.
            texts[i] = langs[ids[i]];
        }
        return texts;
    }

    /// <summary>
    /// Ids are grouped by use: 0 to 199 are menu and dialogue lines, and 250 plus 0xfb to 0x114 are
    /// item names, with 270 holding the new-game warning. 0x115 to 0x123 are journal and unlock
    /// messages, 500 to 0x1ff extras, 550 to 0x22c endings, and 600 to 0x26a place names. Because
    /// the table is shared and only partly overwritten on a switch, an id has to mean the same
    /// entry in every language.
    /// </summary>
    public static void Turkish()
    {
        // Id 0 holds the empty string.
        langs[0] = string.Empty;
        langs[1] = "Yeni Oyun";
        langs[2] = "Devam Et";
        langs[3] = "Ayarlar";
        langs[4] = "Jenerik";
        langs[5] = "Çıkış";
        langs[6] = "Gizli İçerikler";
        langs[7] = " BİR ALEX MORGAN OYUNU |  COPYRIGHT 2015. TÜM HAKLARI SAKLIDIR. STEAM ÖZEL VERSİYONU" + versionNumber;
        langs[8] = "Tamam";
        langs[9] = "Kalite Seviyesi";
        langs[10] = "Düşük";
        langs[11] = "Orta";
        langs[12] = "Yüksek";
        langs[13] = "Oyun Hakkında:";
        // Uses Unity rich-text size tags, so the markup must stay intact when the wording changes.
        langs[14] = "<size=72>Into The Gloom</size> \n   <size=24>Bir Alex Morgan oyunu</size>";
        langs[15] = "Oyun Kaydediliyor";
        langs[0x10] = "Çıkmak için tekrar ESC'e basın!";
        langs[0x11] = "Birleştirme Başarısız!";
        langs[0x12] = "Yeni Oyuna Başla";
        langs[0x13] = "New Game + Mod";
        langs[20] = "İptal";
        langs[0x15] = "Oyun Modu Secin";
        langs[0x16] = "Yeni Oyun";
        langs[0x17] = "İleri";
        langs[0x18] = "Geri";
        langs[0x19] = "Sol";
        langs[0x1a] = "Sağ";
        langs[0x1b] = "Etkileşim/Onay";
        langs[0x1c] = "Eşya Kullanımı/Onay";
        langs[0x1d] = "Envanter Sonraki";
        langs[30] = "Envanter Önceki";
        langs[0x1f] = "Envanter Birleştirme";
        langs[0x20] = "Ters Çevir Mouse Y";
        langs[0x21] = "Çözünürlük";
        langs[0x22] = "Kamera Hızı";
        langs[0x23] = "Klavye Duzeni";
        langs[0x24] = "Geri Dön";
        langs[0x25] = "Çözünürlüğü Onayla";
        langs[0x26] = "Notlar";
        langs[0x27] = "Sonlar";
        langs[40] = "Önce bir eşya seçmeliyim!";
        langs[0x29] = "Ben neredeyim?";
        langs[0x2a] = "Bir süredir kimseyi görmüyorum...";
        langs[0x2b] = "Kilit kırık";
        langs[0x2c] = "Açılmayacak";
        langs[0x2d] = "Sıkışmıs";
        langs[0x2e] = "Açmak imkansız!";
        langs[0x2f] = "Burada kullanilabilecek bir şey yok";
        langs[0x30] = "Asılmış bir ceset! Bunu kim yapmış olabilir?";
        langs[0x31] = "Kollarımı aralıktan geçiremiyorum";
        langs[50] = "Anahtara ulaşabilmek için bir şeye ihtiyacım var";
        langs[0x33] = "Bir boru buldum";
        langs[0x34] = "Evet! Sonunda alabildim";
        langs[0x35] = "Kilitli gibi gözüküyor";
        langs[0x36] = "Kapının kilidi şimdi açıldı";
        langs[0x37] = "Paslı bir vana";
        langs[0x38] = "Kilitli! Anahtara ihtiyacım var.";
        langs[0x39] = "Gerçekten?";
        langs[0x3a] = "Bu kapı için... giriş kartı lazım";
        langs[0x3b] = "Bir çeşit cila";
        langs[60] = "Bu boruda bir boşluk var";
        langs[0x3d] = "görünüşe göre bir parça eksik";
        langs[0x3e] = "Oldu";
        langs[0x3f] = "Bunun cilalanmaya ihtiyacı yok";
        langs[0x40] = "Vana buraya oturtmak için çok paslı.";
        langs[0x41] = "Su akıyor";
        langs[0x42] = "Bunu neden tekrar yapayım ki?";
        langs[0x43] = "Bir giriş kartı buldum";
        langs[0x44] = "Tanrı aşkına... bunu kim yapıyor";
        langs[0x45] = "Mükemmel!";
        langs[70] = "Kırmızı etiketli bir anahtar";
        langs[0x47] = "Kilit açıldı";
        langs[0x48] = "İşlemiyor";
        langs[0x49] = "Elimde hiçbir obje yok";
        langs[0x4a] = "Bunu bir alet olmadan yapamam";
        langs[0x4b] = "Elektrik kutusu vidalanmış.";
        langs[0x4c] = "Açıldı";
        langs[0x4d] = "Görünüşe göre elektrik geri geldi";
        langs[0x4e] = "Hiçbir şey olmadı";
        langs[0x4f] = "Çok yaklaşmıştı... Teşekkürler kutu...";
        langs[80] = "Kilitli";
        langs[0x51] = "Bu tel, kapıyı açmamı engelliyor";
        langs[0x52] = "Güçlü bir şekilde dolanmış";
        langs[0x53] = "HÜCRE DURUMU:\n KAPALI";
        langs[0x54] = "HÜCRE DURUMU:\n AÇIK";
        langs[0x55] = "Bir kerpeten buldum!";
        langs[0x56] = "Tel kesildi";
        langs[0x57] = "Otomat calışmıyor";
        langs[0x58] = "Otomat bozuk";
        langs[0x59] = "Daha ileri gitmeyeceğim, çok tehlikeli";
        langs[90] = "Devam etmek zorundayım";
        langs[0x5b] = "Mekanizma sıkışmış";
        langs[0x5c] = "Bir yangın söndürücü buldum";
        langs[0x5f] = "Yangın şimdi söndü";
        langs[0x60] = "Kapak kilitli";
        langs[0x61] = "Garip... düğmeleri olmayan bir asansör";
        langs[0x62] = "O şeyin yanına geri dönmeyeceğim";
        langs[0x63] = "Geri dönmeyeceğim";
        langs[100] = "Bir ip buldum";
        langs[0x65] = "Bir dolap, kilitli";
        langs[0x66] = "Hmm.. belki bir anahtar?";
        langs[0x67] = "Birkaç kibrit buldum";
        langs[0x68] = "Kapı kilitli";
        langs[0x69] = "Bu şekilde açılacağını düşünmüyorum";
        langs[0x6a] = "Bunu nasıl işletmem gerekiyor ki?";
        langs[0x6b] = "TV prize takılı ama açma kapama duğmesi işlemiyor";
        langs[0x6c] = "Küçük bir anahtar buldum. Bunun ne için olduğunu merak ediyorum";
        langs[0x6d] = "Bir kuyu ama içi çok karanlık...";
        langs[110] = "Dibinde bir şeyler mi var?";
        langs[0x6f] = "Bir televizyon kumandası";
        langs[0x70] = "Demek ki dolabın anahtarıymış.";
        langs[0x71] = "Bir çeşit kanca";
        langs[0x72] = "Uyan!";
        langs[0x73] = "Ben....... özgür.... olacağım!";
        langs[0x74] = "Demek ki kapının anahtarıymış.";
        langs[0x75] = "İpte bir kukla var...";
        langs[0x76] = "Bu kesinlikle işe yaramayacak!";
        langs[0x77] = "Bu sesi araştırmalıyım.";
        langs[0x78] = "Neden?";
        langs[0x79] = "Gücü kesmeme gerek yok";
        langs[0x7a] = "Hay aksi! Borularda gaz kaçağı var.";
        langs[0x7b] = "Alevlerin arasına dalmak beni öldürecektir.";
        langs[0x7c] = "Burada daha fazla gorülecek bir şey yok...";
        langs[0x7d] = "Bir anahtar. Üzerindeki yazı... Tesisat Odasi";
        langs[0x7e] = "Bir tornavida buldum!";
        langs[0x7f] = "Evet!";
        langs[0x80] = ".....Ben............";
        langs[0x81] = "...... . .    .. ..özgür    ........ ";
        langs[130] = "...... ..olacağım!... ....";
        langs[0x83] = "Bir çeşit kukla buldum.";
        langs[0x84] = "Bu ses nereden geliyor?";
        langs[0x85] = "Uzaktan kumandaya artık ihtiyacım yok.";
        langs[0x86] = "Bu ne için?";
        langs[0x87] = "İpi yakmanın ne anlamı var?";
        langs[0x88] = "Haydi bakalım dostum";
        langs[0x89] = "Şimdi ne olacak?";
        langs[0x8a] = "Yan! Seni lanetli şey";
        langs[0x8b] = "Kukla yanıyor... Hepsi bu mu?";
        langs[140] = "Görünüşe göre kilitli...";
        langs[0x8d] = "Yalnızca sıradan bir varil. Kullanılacak bir şey yok.";
        langs[0x8e] = "Bu bina benim yaşadığım yer. Kilitli.";
        langs[0x8f] = "Bir çocuk çizimi gibi gözüküyor. Üzerinde yazan:         ";
        langs[0x90] = "Siyah ay, kasabanın üstündeki denizin üzerindeki yıldızların arasında.";
        langs[0x91] = "Bir şeyin parçası, veya bir karo...";
        langs[0x92] = "Hmm... Bu ne ki? Bu parçalar sıkışmış gibi gözüküyor.";
        langs[0x93] = "Oh! Şimdi işliyor.";
        langs[0x94] = "Neden? Bunlar benim evimin anahtarları!";
        langs[0x95] = "Bu çit kapıyı engelliyor.";
        langs[150] = "Bu tarafta başka bir şey yok. Devam etmeliyim.";
        langs[0x97] = "İşime yarayabilecek bir belge yok";
        langs[0x98] = "Gidemem! Bu cihaz bana lazım.";
        langs[0x99] = "Açma kapama kolu kırılmış. Tamir edilebileceğini düşünmüyorum.";
        langs[0x9a] = "Belki bu ufak kablolar ileride bir şey için lazım olabilir.";
        langs[0x9b] = "Bant buldum.";
        langs[0x9c] = "Hay aksi! Onu bir şekilde almam lazım.";
        langs[0x9d] = "Bu kablo kopmuş...";
        langs[0x9e] = "Tamir ettim. İşlemesi lazım.";
        langs[0x9f] = "Jeneratör zaten açık.";
        langs[0xa0] = "Bu bir su pompası gibi gözüküyor ama işlemiyor.";
        langs[0xa1] = "Kabloları birleştiremiyorum. Kenarları cok kısa.";
        langs[0xa2] = "Su pompası şimdi çalışıyor.";
        langs[0xa3] = "Bir şeyler açma kapama kolunu kilitliyor.";
        langs[0xa4] = "Ne! Bu zincirleri buraya kim koydu...";
        langs[0xa5] = "Oraya geri dönmeyeceğim. Karanlıkta kalmak tehlikeli.";
        langs[0xa6] = "Güzel, başka bir anahtar.";
        langs[0xa7] = "Sosisli arabası. İçinde hiçbir şey yok.";
        langs[0xa8] = "Bu sessizliği sevmiyorum. Her yer çok sessiz...";
        langs[0xa9] = "Bir ATM. İşime yaramaz.";
        langs[170] = "Ahh! Bu parmaklıklarda elektrik var.";
        langs[0xab] = "Bu kapı başka bir yerden kontrol ediliyor.";
        langs[0xac] = "Su hizmetlerinin anahtarını buldum.";
        langs[0xad] = "Bunu nasıl kullanmam gerekiyor?";
        langs[0xae] = "Kapılar açıldı. Şimdi serbestsin bıçaklı herif...";
        langs[0xaf] = "İşlemiyor. Belki gücü yoktur.";
        langs[0xb0] = "Ne oldu! Geri dönemedim...";
        langs[0xb1] = "Bu dolabı açamıyorum";
        langs[0xb2] = "Burası neresi! Bir çeşit işkence yeri mi?";
        langs[0xb3] = "Şimdi ne olacak? Gerçek dünyaya dönemiyorum.";
        langs[180] = "Bu lanet yer de ne...";
        langs[0xb5] = "Bu doğru olamaz. Dönmek için başka bir yol olmalı...";
        langs[0xb6] = "ve bunu bulacağım. Bu her şeyin sonu olamaz.";
        langs[0xb7] = "Ve şimdi işlemiyor... Bu nasıl mümkün olabilir?";
        langs[0xb8] = "Garip cihazı aldım";
        langs[0xb9] = "Bunu henüz kurcalamayacağım. Güvenli değil.";
        langs[0xba] = "... bu, Warren'ın notlarındaki Kırmızı Bölge mi?";
        langs[0xbb] = "Geri gitmenin bir anlamı yok. Çabuk olmalıyım.";
        langs[0xbc] = "Burada güvendeyim. Bu kabusu bitirmek için Warren'a gitmeliyim.";
        langs[0xbd] = "Bu manyak beni yine kovalamaya başlamadan buradan çıkmalıyım.";
        langs[190] = "Bu kasaba boş ve ben bu adamla konuşmalıyım.";
        langs[0xbf] = "Merhaba? Dr. Warren?";
        langs[0xc0] = "Bu bir rüya mı?...    Ya da bir kabus.";
        langs[0xc1] = "Sanırım bu makine beyin aktiviteleri üzerine çalışmak için.";
        langs[0xc2] = "Bu ne lan! Burada neler oluyor.";
        langs[0xc3] = "Yalnızca ufak tefek önemsiz bilgiler...ve buna benzer şeyler.";
        langs[0xc4] = "Çantanın içinde bir not vardı. Bunu daha sonra okuyacağım!";
        langs[0xc5] = "Uyarı: Sadece Su Hizmetleri personelinin girişine izin vardır.";
        langs[0xc6] = "Bu teraryum benim iguanamın yaşadığı yer...";
        langs[0xc7] = "Güzel... Bakalım cihaz işliyor mu.";
        langs[0xfb] = "Tornavida";
        langs[0xfc] = "Tesisat Odası Anahtarı";
        langs[0xfd] = "Giriş Kartı";
        langs[0xfe] = "Paslı Vana";
        langs[0xff] = "Cilalanmış Vana";
        langs[0x100] = "Metal Cilası";
        langs[0x101] = "İnce Boru";
        langs[0x102] = "Onarım Anahtarı";
        // 0x103 and 0x104 are separate ids that carry the same label.
        langs[0x103] = "Küçük Anahtar";
        langs[0x104] = "Küçük Anahtar";
        langs[0x105] = "Kanlı Cengel";
        langs[0x106] = "İp";
        langs[0x107] = "İp & Cengel";
        langs[0x108] = "Tahta Kukla";
        langs[0x109] = "TV Kumandası";
        langs[0x10a] = "Kibrit";
        langs[0x10b] = "Kerpeten";
        langs[0x10c] = "Yangın Söndürücü";
        // Id 250 sits just below 0xfb, the first item name, and is written out of order here.
        langs[250] = "Evimin Anahtarları, Daire '5-1'";
        langs[0x10d] = "Bir Çeşit Karo";
        // The line breaks are part of the text; each \n starts a new line of the shown warning.
        langs[270] = "UYARI: Yeni bir oyuna başlarsanız\n" + "önceki kaydedilmiş verilerinizi ve\n" + "haritadaki konumunuzu silmiş olursunuz.\n" + "Gizli içerikler bundan etkilenmez.";
        langs[0x10f] = "Garip Cihaz";
        langs[0x110] = "Kısa Kablolar";
        langs[0x111] = "Bant";
        langs[0x112] = "Uzun Kablo";
        langs[0x113] = "Su Hizmetleri Anahtarı";
        langs[0x114] = "Vücut Bulma Cihazı";
        // One letter per line, so the word reads vertically.
        langs[0x115] = "N\nO\nT\nL\nA\nR";
        langs[0x116] = "SAYFA";
        langs[0x117] = "Oyun Modu: Normal";
        langs[280] = "Oyun Modu: Artı Mod";
        langs[0x119] = "Yeni içerik açıldı!";
        langs[0x11a] = "Yeni son açıldı!";
        langs[0x11b] = "YENI OYUN + MODU açıldı!";
        langs[0x11c] = "Yeni ekstra notlar açıldı!";
        langs[0x11d] = "ULAŞILAN SON:";
        langs[0x11e] = "Günlüğü açmak için [N] tuşuna basın";
        langs[0x11f] = "Volumetrik Sis:";
        langs[0x120] = "Etkin";
        langs[0x121] = "Devre Dışı";
        langs[290] = "Bu gerçek olamaz! Neredeyim ki ben?";
        langs[0x123] = "Çığlık buradan geliyordu ve kesinlikle bir insan sesiydi.";
        langs[500] = "Kilitli İçerik";
        langs[0x1f5] = "Ethan";
        langs[0x1f6] = "Monique";
        langs[0x1f7] = "Gölge";
        langs[0x1f8] = "Hayaletler";
        langs[0x1f9] = "Asılmış İnsanlar";
        langs[0x1fa] = "Bıçaklı Herif";
        langs[0x1fb] = "Gloom";
        langs[0x1fc] = "İzleyenler";
        langs[0x1fd] = "Ajanlar";
        langs[0x1fe] = "Dr. Warren";
        langs[0x1ff] = "Kırmızı Bölge";
        langs[550] = "MAHKUM";
        langs[0x227] = "UYANIŞ";
        langs[0x228] = "REENKARNASYON";
        langs[0x229] = "YOK OLUŞ";
        langs[0x22a] = "YENİDEN DOĞUŞ";
        langs[0x22b] = "KİLİTLİ SON";
        langs[0x22c] = "<GEÇMEK İÇİN ESCAPE TUŞUNA BAS>";
        langs[600] = "AMELİYATHANE";
        langs[0x259] = "HASTANE";
        langs[0x25a] = "KANALİZASYON";
        langs[0x25b] = "EVLER";
        langs[0x25c] = "PARK ALANI";
        langs[0x25d] = "HAPİSHANE";
        langs[0x25e] = "HAPİSHANE AVLUSU";
        langs[0x25f] = "METRO İSTASYONU";
        langs[0x260] = "KÖPRÜ";
        langs[0x261] = "KARANLIK ORMAN";
        langs[610] = "HAKİKAT";
        langs[0x263] = "İŞKENCE ODALARI";
        langs[0x264] = "KAYIP KASABA";
        langs[0x265] = "LABORATUVAR";
        langs[0x266] = "KIRMIZI BÖLGE";
        langs[0x267] = "AVM DIŞI";
        langs[0x268] = "DEMİR LABİRENT";
        langs[0x269] = "KARANLIĞIN İÇİNDE";
        langs[0x26a] = "HİÇBİR YER";
    }
}
