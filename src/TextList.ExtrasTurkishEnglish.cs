/*
 * Supplies the Turkish and English encyclopedia paragraphs as string literals, looked up by an
 * entry number and a paragraph number. Each method works in two levels: an outer switch picks the
 * entry, an inner switch picks the paragraph, and any pair that matches nothing drops through to
 * one shared null return. GetExtraInfo picks one of these methods from the current language code
 * and passes the caller's numbers through unchanged. For that reason both methods must answer
 * exactly the same pairs. Neither method reads or writes any state, so calls can come in any
 * order.
 */
using UnityEngine;
using System;

/// <summary>
/// The class has no fields and both methods are static, so callers reach the text through the type
/// and do not need an instance attached to a GameObject.
/// </summary>
public partial class TextList : MonoBehaviour {

	/// <summary>
	/// Maps an encyclopedia entry and a paragraph number to Turkish text. Entries run from -1 to
	/// 11. An entry outside that range, or a paragraph number the entry does not have, returns
	/// null, so callers must check for null before showing the result. Keep the entry numbers and
	/// paragraph counts the same as in GetExtraInfoEnglish so both languages answer the same pairs.
	/// </summary>
	public static string GetExtraInfoTurkish(int contentIndex, int paragNum)
	{	
		//Content index list, paragraph num list
		switch (contentIndex) 
		{
		// -1 is the menu notice and 0 is the locked notice. Both ignore paragNum, so any paragraph
		// number gives the same line. Asking for paragraphs 0, 1 and 2 of entry 0 returns three
		// identical notices.
		case(-1):
			// This returns before paragNum is read. GetExtraInfoTurkish(-1, 99) therefore gets
			// this notice rather than null, and only entries 1 to 11 can return null for a
			// paragraph number they lack.
			return "Bu menüdeki bilgiler oyun oynanırken yapılacaklara bağlı olarak açılır.";
		case(0):
			// A caller can pass 0 to show the locked notice in place of a sheet's real paragraphs.
			// Like -1, this case never returns null.
			return "Bu bilgi henüz açılmamış.";
		// Entry 1 has four paragraphs, 0 to 3, and paragraph 3 covers the alternative ending. A
		// request for paragraph 4 reaches the break below and returns null.
		case(1):
			// Reached only when contentIndex is 1. Each of paragNum 0 to 3 returns at once. Any
			// other value, negatives included, matches nothing and leaves through the break after
			// this switch.
			switch (paragNum)
			{
			// Each inner case ends in a return, so no break is needed between paragraphs.
			case(0):
				// This is the opening paragraph of the protagonist's entry. Its English pair is
				// case(0) under case(1) in GetExtraInfoEnglish, and both must stay at the same
				// numbers.
				return "Ethan bizim ana karakterimiz. Gloom içinde eziyet çekiyor. Şehrin etrafında cevapları bulmak için dolaşıyor, hakikati arıyor, orada pusuya yatmış kötülerden kaçarken bir yandan da kabusundan uyanmaya çalışıyor. Bu arada annesi hastanede, ameliyathanedeki bir şanssızlık sonucu Ethan'ın bitkisel hayata giren bedeninin başında acı çekiyor.";

			case(1):
				// Traced: GetExtraInfoTurkish(1, 1) matches outer case 1, then this inner case,
				// and returns here without evaluating cases 2 or 3.
				return "Ethan'ın beyninde, bilinmeyen nedenlerle ortaya çıkmış olan ve ona korkunç baş ağrıları veren bir tümör vardı ve bu da hastaneye gitmesine sebep oldu. Cerrahi müdahale sırasında, ne yazık ki, tümörü çıkarma işlemi devam ederken bir şeyler ters gitti ve bunun sonucunda da derin bir komaya girdi. Bu süreçte, ruhu bedeni ile olan bağlantısını yitirip hiçbir-yer'e gitti ve yanlış yolu izleyerek Gloom'a girdi.";
			
			case(2):
				// This paragraph ends the main storyline of the entry. Only paragraph 3 below
				// turns to the alternative ending, so a caller that reads paragraphs 0 to 2 shows
				// the main story alone.
				return "Gloom'da geçirdiği süre boyunca asılmış insanların verdiği mesajları sonunda anlayarak, kötü Gölge'den kaçmak için son çare olarak intiharı denedi. Bu onun için gerçek bir çözüm oldu. Ruhu, hiçbir-yer'e geri giden yolu buldu ve orada annesinin ağlamasını duyabildi. Annesinin sesi orada zayıf bir şekilde duyuluyordu ama Ethan, çok geniş bir alandaki çığlıkların arasından, ışığa doğru, hayata tekrar dönmek için bu sesi takip edebildi.";
			case(3):
				// 3 is the highest paragraph number any entry accepts. No other entry in either
				// method goes past 2.
				return "Alternatif sonda, Ethan'ın bedeni Bıçaklı Herif tarafından alındı ve Ethan'ın dönebileceği fiziksel bir bedeni kalmadı. Ethan intiharı denedi ve bu yüzden başaramadı. Ethan, tekrardan bir bedene sahip olabilmek için başka bir yol aramak zorundaydı ve ona gerçek dünyada yeni bir beden bulabilmeye gücü yetecek bir araştırmacının varlığını keşfetti. Ne yazık ki bu kişi Kırmızı Bölge'de tuzağa düşmüştü ve tek umut bu kişi olduğundan, Ethan kendini riske atıp bu bilinmeyen aleme, onu kurtarmaya gitmeye karar verdi.";

			}
			// This break is required because C# does not let one outer case run into the next. It
			// also sends any unmatched paragNum on to the final return of null.
			break;
		// Entry 2 has paragraphs 0 and 1 only.
		case(2):
			// Only two paragraph cases exist here. GetExtraInfoTurkish(2, 2) returns null,
			// although the same paragNum returns text for entry 1.
			switch (paragNum)
			{
			case(0):
				// The literal ends with a space, and the caller receives that space as part of the
				// paragraph. The English paragraph at the same pair ends the same way.
				return "Monique, Ethan'ın annesi. Dünyada onu önemseyen ve onun uyanması konusunda umudunu yitirmeyen tek kişi. 38 yaşında, dul, ortalama bir ofis işinde ortalama bir maaşla çalışıyor. Maaşı yaşamalarına yetecek seviyede ancak Ethan'ın bedenini hayatta tutan hastanenin pahalı faturalarını uzun bir süre ödeyecek kadar iyi değil. ";

			case(1):
				// Final paragraph of entry 2. A caller stepping paragNum upward from 0 gets its
				// first null at 2.
				return "Tümör ameliyatından doğan borçları ödeyebilmek için yaşadıkları daireyi satmak zorunda kaldı. Tüm eşyaları kutuladı ve Ethan'in ölümünden ya da dönüşünden sonra buradan ayrılıp başka bir yerde yaşamak için neredeyse hazırdı.";
			}
			// Closes outer case 2. Any paragNum other than 0 and 1 continues from here to the null
			// return at the end of the method.
			break;
		// Entry 3 has paragraphs 0 to 2. Paragraphs 1 and 2 continue this entry rather than
		// starting a new one, so a reader paging through entry 3 sees all three in turn.
		case(3):
			// Paragraph 3 returns null for this entry, while entry 1 still answers it. Each outer
			// case sets its own paragraph range.
			switch (paragNum)
			{
			case(0):
				// The single quotes around the name are ordinary characters in a double-quoted C#
				// literal. They need no escaping and are returned as written.
				return "'Gölge', Gloom'da ikamet eden kötücül varlıklardan biri. İnsanlara işkence etmesinin altında yatan ana neden bilinmiyor. Görünüşe göre savunmasız ruhları tutsak alıp, onlara sonsuza kadar işkence etmek hoşuna gidiyor.";

			case(1):
				// paragNum 1 lands here only when contentIndex is 3. Each outer case owns its own
				// inner switch, so the same paragraph number gives unrelated text under different
				// entries.
				return "Mark Harrison, zehirli iğne ile ölüm cezasına çarptırılmış bir seri katil. İşlem sırasında bir şeyler ters gitti ve komaya girdi. Mark'ın, yetkililer bu başarısızlığın kanıtlarını yok etmek için onun vücudunu parçalara ayırana kadar, Gloom'a giden kapıyı bulacak zamanı oldu. Sonuçta, gerçek dünyaya geri dönmesinin tek yolunu kaybetmişti. Tekrar vücuduna girmesinin fiziksel bir ortamı kalmadığından ve ölmek onun için imkansız bir hale geldiğinden durdurulamaz, ölümsüz ve Gloom'a yeni gelenler için kabusa dönüşen bir varlık haline gelmiş oldu.";
				
			case(2):
				// In this method, paragNum 2 exists only for entries 1, 3 and 10.
				return "Gloom'daki bir varlık olarak, bölgenin karanlık atmosferine uzun bir süre maruz kaldıktan ve bir çok başarısız intihar denemesinden sonra, ruhu artan bir biçimde kötücülleşti, akıl sağlığını ve şeklini kaybeti ve yalnızca intikam arayan şekilsiz, kötü bir varlık haline geldi.";
			}
			break;
		// Entries 4, 5, 8, 9 and 11 each have only paragraph 0. Paragraph 1 of any of them returns
		// null.
		case(4):
			// With one inner case, only paragNum 0 returns text for entry 4. Adding a paragraph
			// means adding case(1) here and at the same place in GetExtraInfoEnglish.
			switch (paragNum)
			{
			case(0):
				// Describes the faint energy forms. The English case(4) carries the same paragraph
				// at (4, 0).
				return "Gloom'da yaygın olarak görülen bu varlıklar, yalnızca bölgenin karanlık atmosferine uzun süre maruz kalmanın sonucular. Bunlar sadece yeteri kadar yakınlarına gidince farkedilebilen, zayıf enerji formları. Kötülük tarafından akıllarını yitirmelerinden hemen sonraki ve Gloom'dan sonsuza kadar kaybolmalarından hemen önceki son adımdalar.";
			}
			break;
		case(5):
			// Like entry 4, this inner switch has a single case. Every paragNum except 0 ends at
			// null.
			switch (paragNum)
			{
			case(0):
				// The whole paragraph comes back from one call as a single string. Nothing here
				// splits or wraps it, so the caller handles layout.
				return "Bunların hepsi Gloom'u farklı bir şekilde sonlandırmadan önce normal insanlardı. Seninle aynı kadere sahiplerdi ve Gölge tarafından takip edildiler. Neyse ki pek çoğu mesajı anladı ve zamanında geri donebildi. Diğer taraftan, intihara cesaret edemeyenlerin sonu Gölge tarafından işkence edilmek veya Gloom'da, zayıf gölgeler haline gelip sonunda yok olana kadar amaçsız bir şekilde dolanmak oldu. İntihar ettikten sonraki kaderlerinden emin olmadıkları için mesajları çok açık değildi. Yardım etmek istediler ancak başarısızlık karşısında herhangi bir sorumluluk almaktan kaçındılar.";
			}
			break;
		// Entry 6 has paragraphs 0 and 1.
		case(6):
			switch (paragNum)
			{
			case(0):
				// Paragraph 0 covers the imprisoned wanderer. Paragraph 1 below gives the name
				// other travellers use for it.
				return "Gloom'daki görünüşü bozulmuş varlıklardan biri. Gölge'nin aksine, kötü bir varlık değil. O yalnızca Gloom'daki hedeflerine ulaşmayı deneyen, nadir görülen gezginlerden biri. Kötü bir şekilde, son ziyareti sırasında Gölge tarafından hücreye hapsedildi. Orada çok fazla vakit geçirdi, bozunma aşamasına girdi ve sonunda şekilsiz, karanlık bir varlık haline geldi. İntiharı da denedi ancak çok geç kalmıştı ve geçici bedeni ölmüştü.";
				
			case(1):
				// Second and last paragraph of entry 6. Its pair is the same pair, (6, 1), in
				// GetExtraInfoEnglish.
				return "Diğer Gloom gezginlerinin bazıları tarafından Ölümsüz Bilge olarak da bilinir. Gloom'u ve rastgele bir bedende tekrar doğmayı asırlar önce keşfetti ve bu tekniği kullanarak yüzyıllar boyunca canlı kalmayı başardı. Bu tekniği defalarca tekrar tekrar kullanarak ebedi bir varlık kazandı.";
			}
			break;
		// Entry 7 has paragraphs 0 and 1.
		case(7):
			// Entry 7 describes the gloom as a plane. Paragraph 0 sets out its rules and paragraph
			// 1 how a soul leaves it.
			switch (paragNum)
			{
			case(0):
				return "Hepimiz aynı düzlem üzerindeyiz ve bu fiziksel düzlem tüm canlılar ve diğer, çeşitli sebeplerle kendi enerji formlarında gezen bazı varlıklar tarafından paylaşılıyor. Gloom yalnızca başka bir düzlem. Kendi kuralları olan, farklı varlıkların yaşadığı ve hiçbir-yer'deyken yanlış geçitten geçen şanssız ruhların sıkıştığı unutulmuş, karanlık bir bölge. Gloom'daki zamanın bir açıklaması yok. Zaman donmuş gibi hissediliyor. Gün yok, gece yok, mekanizmaların çoğu işlemiyor... Gloom, fiziksel düzleme alternatif bir gerçekçilik sunuyor ancak bu gölgenin karanlık atmosferine uzun süre maruz kalmak, tüm enerji formlarının bozunmasına sebep oluyor.";
				
			case(1):
				// Last paragraph of entry 7. Any paragNum above 1 leaves through the break below.
				return "Gloom da diğer diyarlar gibi geçici bir yaşam yeri ifade ediyor. Burada öldüğünde, ruhun serbest kalıp hiçbir-yer'e dönüyor, yani kaderini bir geçit seçerek belirleyip yeni bir dünyaya geçeceğin yere. Hiçbir-yer'de en son bulunduğun alemden gelen sesleri duyma ihtimalin var. Orada Ethan annesinin sesini duyuyor ve doğru geçitten geçerek geri dönüp gerçek dünyadaki normal yaşamında gözlerini açıyor.";
			}
			break;
		case(8):
			// Entry 8 describes the watchers of the dark zones and answers paragNum 0 only.
			switch (paragNum)
			{
			case(0):
				return "Bu varlıklar topluluk halinde, orman ya da diğer doğal ortamlar gibi sessiz ve karanlık bölgelerde yaşarlar. Bunlar da Gloom'a uzun süreli maruz kaldıklarından dolayı şekilsizleşmiş ve bozunmaya başlamış, ancak diğerlerinin aksine kötü yaratıklara dönüşmemişlerdir. Sadece karanlığı kendi evleri olarak kullanır ve son günlerini huzur ve barış içinde yaşamaya çalışırlar. İzleyiciler kendi bölgelerindeki barışın garantisidirler ve bölgelerinde bunu bozmaya çalışan varlıkları yok ederler.";
			}
			break;
		case(9):
			// Entry 9 describes the agents. Entry 11 describes the plane they live in, so the two
			// are kept as separate one-paragraph entries.
			switch (paragNum)
			{
			case(0):
				return "Kırmızı Bölge'deki hayaletler, diğer varlıkların enerjilerini emerek daha uzun yaşayacaklarını öğrendiler ve akıllarını geri kazanıp, sonra da kötü varlıklara dönüştüler. Fakat bu Ajanlar yine de ışığın gücüne direnemeyen çok zayıf varlıklardır. Bu varlıklar karanlıkta kalarak ve sıradaki avlarının kendilerini beslemesini bekleyerek bozunmalarını geciktirmeyi öğrendiler. Ajanlar çok zeki ve organize varlıklardır. Takım halinde çalışmayı tercih ederek kurbanlarını yakalama şanslarını artırırlar.";
			}
			break;
		// Entry 10 has three paragraphs, 0 to 2.
		case(10):
			// Three paragraph cases cover the investigator: background in 0, the teleporter in 1
			// and the soul swap in 2.
			switch (paragNum)
			{
			case(0):
				// GetExtraInfoTurkish(10, 0) returns this paragraph. paragNum 3 returns null for
				// this entry.
				return "Warren paralel dünyalarla ilgili çalışmalar yapan bir araştırmacı. Bu bölgeye ilgisi, hiçbir-yer'e ilk seyahatinden sonra başlar. Üniversite zamanlarında bilinmeyen bir virüs aracılığıyla hastalanır ve aylar sonra bir hastanede gördüğü yoğun terapiye sonrasında ölür. Şansına, bu düzleme dönme yolunu bulur ve bir şekilde astral seyahat sırasında hafızasını korumayı başarır. Bu onu hastalığına karşı savaşta yeterince motive eder ve sonunda kendiliğinden iyileşir. Daha sonra kariyerini bırakıp gizli bulgularına yoğunlaşır. Mekanik ve enerji bilimi hakkında öğrendikleriyle boyutlar arası seyahati mümkün kılacak teknolojiyi geliştirmeyi başarır.";

			case(1):
				// This paragraph mentions the rescue that paragraph 3 of entry 1 sets up. An edit
				// to one may call for a matching edit to the other.
				return "Dr. Warren'ın en inanılmaz buluşu, diyarlar arası ışınlanma cihazıdır. Bu mükemmel makine, gidilmek istenen düzlemin tam koordinatlarını girdiğiniz takdirde sizi bu düzleme götürebilir. Geri dönmek için ise ışınlama cihazının bulunduğu noktaya yönlendirme kabiliyetine sahip bir cihaz icat eder. Kırmızı bölge çok fazla ilgisini çeker ve buranın derinliklerine indiğinde Ajanlar tarafından pusuya düşürülür. Cihazını bu sırada kaybeder ve gerçek dünyada sana yeni bir beden bulma karşılığında senden onu kurtarmanı ister.";

			case(2):
				return "Dr. Warren deneylerine başladığı ilk zamanlarda, Gloom'daki bir varlığı, ruh değişimi ile fiziksel düzlemdeki zayıf bir canlıya cisimlendirme yolunu keşfeder. Bu genelde ufak canlılarda (yaygın olan hayvanlar gibi) işe yarar. Böylelikle güçlü olan ruh bedeni ele geçirir ve diğer ruh hiçbir-yer'e gönderilmiş olur. ";
			}
			break;
		// Entry 11 is the highest number handled. A new entry needs the same case number, with the
		// same paragraph count, in both methods, or one language will return null where the other
		// returns text.
		case(11):
			// Traced: (11, 0) returns text. (11, 1) returns null through the break below. (12, 0)
			// returns null because no outer case matches.
			switch (paragNum)
			{
			case(0):
				return "Tüm düzlemlere direkt olarak hiçbir-yer'deki geçitlerden gidilemez. Çoğunun içerisinde alt düzlemler vardır ve buralara -diyardan diyara değişmek üzere- bir çok şekilde ulaşılabilir. Dr Warren koordinatları bu bölgelere ulaşmak için kendi buluşu olan makinesiyle tespit eder. Bu bölgenin Gloom'dan farkı, kırmızı ve güçlü bir atmosfere sahip olması, zamanın burada akıyor olması ve bunun da gündüz-gece döngüsünü mümkün kılıyor olmasıdır. Bu diyarda bozunma süreci daha hızlıdır. Buradaki varlıklar çoğunlukla 'Ajanlar' adı verilen ve amaçları hayatta kalmak olan şeylerdir.";
			}
			// This break ends the last outer case. After the outer switch there are no further
			// checks, only the shared null return.
			break;
		}

		// default return value
		return null;
	}



	/// <summary>
	/// English counterpart of GetExtraInfoTurkish, with the same entry numbers and paragraph
	/// counts. Any pair not listed returns null here as well, so callers must check for null.
	/// </summary>
	public static string GetExtraInfoEnglish(int contentIndex, int paragNum)
	{	
		//Content index list, paragraph num list
		switch (contentIndex) 
		{
		// As in the Turkish method, -1 and 0 return a fixed notice whatever paragNum is.
		case(-1):
			// Plays the same notice role as -1 in the Turkish method. GetExtraInfoEnglish(-1, 5)
			// returns this text.
			return "Information in this menu is unlocked by performing several actions while playing the game.";
		case(0):
			return "This info sheet has not been unlocked yet.";
		// Four paragraphs, 0 to 3, matching the Turkish entry. Paragraph 3 covers the alternative
		// ending.
		case(1):
			// Reached only for contentIndex 1. The inner cases follow the same order as in the
			// Turkish method, which keeps a side-by-side comparison of the two methods simple.
			switch (paragNum)
			{
			case(0):
				// Opening paragraph of the protagonist's entry. It pairs with the Turkish text at
				// (1, 0).
				return "Ethan is our protagonist. He is living a torment in the gloom; wandering around the city looking for answers, looking for the truth, trying to wake up at once from his nightmare while running away from the evil creatures which lurk in that realm. In the mean time, his mother is suffering and dealing with his vegetative state body in the hospital caused by a misfortunate event in the operation room.";
				
			case(1):
				// One string with no line breaks. Any wrapping on screen is left to the caller.
				return "Ethan had a tumour in his brain which was formed due to unknown reasons, causing terrible headaches on him. He ended up in the hospital waiting for the surgical intervention. Unfortunately for him, something went wrong during the tumor extraction operation resulting in a deep coma state of which the doctor could give no warranties of comeback. In that process his soul disconnected from his body travelling to the nowhere and following the wrong path he entered into the gloom.";
				
			case(2):
				// The single quotes inside the literal need no escaping in a C# double-quoted
				// string and are returned as written.
				return "During his time in the gloom, he finally understood the messages from the hanged men by trying the suicide as the last resort to escape from the evil 'Shadow'. It turned out to be the real solution. His soul found the path back to the nowhere and there he could hear the sound of his mother's cry. Her voice sounded weak there but he could follow it among the vast field of screams towards the light, returning to the life again.";
			case(3):
				// Traced: GetExtraInfoEnglish(1, 3) returns this alternative-ending paragraph. (1,
				// 4) matches no inner case and reaches the break below.
				return "In the alternative ending, his body was taken by the knife dude and having no physical body to return, Ethan attempted suicide in vain. Having to find another way to reincarnate, Ethan discovered the existence of an investigator who had the power to assign him a new body in the real world. Unfortunately, that person was trapped in the red plane leaving you as his only hope. You decided to risk yourself and enter the unknown realm to rescue him.";
			}
			// Required to end the outer case. It also routes an out-of-range paragNum to the null
			// return at the end.
			break;
		// Paragraphs 0 and 1, as in the Turkish entry 2.
		case(2):
			// Only paragNum 0 and 1 return text here, so (2, 2) returns null.
			switch (paragNum)
			{
			case(0):
				// The trailing space inside the literal is returned with the paragraph, as in the
				// Turkish text at (2, 0).
				return "Monique is Ethan's mother. The only person in the world who takes care of him. The only one who has not abandoned any hope about his awakening. She is a 38 years old widow with a normal average job at an office, with an average salary which is enough for her to live but not to pay the expensive hospital fees to keep Ethan's body tied to life for a long time. ";
			case(1):
				// Last paragraph of entry 2. The break after the inner switch sends any other
				// paragNum to null.
				return "She had to sell the apartment to pay the hospital debt resulting from the tumour operation. Having boxed all the household stuff of them it was just a matter of time for her to leave and start again in another place after Ethan died or returned.";
			}
			break;
		// Paragraphs 0 to 2. Paragraphs 1 and 2 continue the same entry.
		case(3):
			// Three paragraph cases. GetExtraInfoEnglish(3, 3) finds no case and returns null.
			switch (paragNum)
			{
			case(0):
				// GetExtraInfoEnglish(3, 0) stops here. The quoted name is part of the returned
				// string.
				return "'The Shadow' is one of the corrupted entities inhabiting the gloom. His main goal in that realm besides torturing people is unknown. He seems to enjoy capturing helpless souls and torturing them for the rest of eternity.";
				
			case(1):
				// Pairs with the Turkish text at (3, 1). That paragraph and this one must stay at
				// the same number.
				return "Mark Harrison was a serial killer who was sentenced to the lethal injection. During the procedure something went wrong and he fell in a coma but he had enough time to find the gate to the gloom before his body was ripped into pieces by the authorities to hide the evidence of the failure. In consequence, he lost his only way back to the real world, his physical medium to incarnate again, making it impossible for him to die. He became an unstoppable immortal creature and a nightmare for the new comers of the gloom.";
				
			case(2):
				return "As an entity in the gloom, due to long exposure to the dark atmosphere of the area and after too many failed suicide attempts, his soul was getting corrupted progressively, losing sanity and shape, becoming a misshapen being only seeking for revenge.";
			}
			break;
		case(4):
			// Entry 4 has a single inner case, so every paragNum except 0 ends at null.
			switch (paragNum)
			{
			case(0):
				// Describes the faint entities and pairs with the Turkish text at (4, 0).
				return "These common entities in the gloom are just the result of long-term exposure to the dark atmosphere in the area. They are just weak energy forms, only perceptible by getting close enough to them. That is the last step of every being before disappearing for ever from the gloom and right after losing their mind by the corruption.";
			}
			break;
		case(5):
			// Like entry 4, entry 5 has one paragraph, so its inner switch holds only case(0).
			switch (paragNum)
			{
			case(0):
				// Returned whole as one string. Nothing here splits it, however long it is.
				return "They all were normal people who ended up in the gloom by different ways. They had the same fate as you, being chased by the shadow. Fortunately many of them understood the message and were able to return at time. On the other side, the others who didn't dare to commit suicide ended up being tortured by the shadow or wandering aimlessly for the eternity through the gloom, turning eventually into weak shadows untill they disappear time after. Their messages were very unclear due to the uncertainty of their fate after committing suicide. They wanted to help but without taking any responsibility for your failure.";
			}
			break;
		// Entries 6 and 7 have paragraphs 0 and 1, the same as in the Turkish method.
		case(6):
			switch (paragNum)
			{
			case(0):
				return "He is one of the corrupted entities of the gloom. On the contrary of 'The Shadow' he doesn't seem to be an evil creature. He is just an occasional traveller in the gloom trying to accomplish his goals. For his disgrace, during his last trip the shadow imprisoned him in a cell. He spent a lot of time there starting to disintegrate and becoming  a dark misshapen entity. He also tried to suicide but it was too late. His temporal body just perished.";
				
			case(1):
				// Second and last paragraph of entry 6. (6, 2) matches nothing and returns null.
				return "He is known by some other gloom travellers as the immortal wise one. He discovered the gloom centuries ago and also the way to incarnate in a random body. By using that technique he managed to live beyond the past millennium, repeating the process over and over for an everlasting existence.";
			}
			break;
		case(7):
			// Paragraph 0 covers the plane and its rules, and paragraph 1 covers how a soul leaves
			// it, in the same order as the Turkish entry 7.
			switch (paragNum)
			{
			case(0):
				return "We all exist in the same plane. Our physical plane is shared by all living beings and some entities which by several reasons ended up wandering in their energy forms. The Gloom is just another plane. Another place where other rules exist, where other entities inhabit. A dark and forgotten territory where some unfortunate souls end up being stranded by crossing the wrong path in the nowhere. There is no definition of time in the gloom. It feels like the time is frozen. There's no day, no night. Most mechanisms just do not work. The gloom represents an alternative reality to our physical plane but the dark atmosphere will disintegrate any energy form after a long exposure to the zone.";
				
			case(1):
				// Last paragraph of entry 7. paragNum 2 reaches the break below.
				return "The gloom, as any other realm implies a temporal process of living. Once you die there your soul is released to the nowhere, place where you must choose your fate by entering a new breach to a new world. In the nowhere, there's a chance to hear sounds from your last habited realm. There Ethan could hear his mother's voice and return through the right breach waking up in his normal life in the real world.";
			}
			break;
		case(8):
			// Entry 8 answers paragNum 0 only. Its text pairs with the Turkish text at (8, 0).
			switch (paragNum)
			{
			case(0):
				return "These entities used to live as a community in quiet and dark zones, like forests and other natural landscapes. Due to the long-term exposure to the gloom they became misshapen and began disintegrating but unlike other beings that didn't turn them into evil creatures. They just use the darkness as their home and try to live peacefully untill their final days. The watchers will guarantee the peace in their territory. Any corrupted entity which breaks in the zone will be exterminated.";
			}
			break;
		case(9):
			// Entry 9 has one paragraph, about the agents. Any other paragNum reaches null.
			switch (paragNum)
			{
			case(0):
				return "The ghosts on the red plane learned that draining other entities' energy will allow them to live longer. They recovered their minds and became evil but the agents are still very weak entities. They cannot resist the power of the light. Doing that only reduces their energy till the point that they vanish. These beings learned to delay disintegration by staying in the darkness, awaiting their next prey to feed themselves. Agents are very smart and organized entities. They prefer to work in teams increasing their chances of capturing their victims.";
			}
			break;
		// Paragraphs 0 to 2, the same as in the Turkish method.
		case(10):
			switch (paragNum)
			{
			case(0):
				// Paragraph 0 gives the background, 1 the teleporter and 2 the soul swap, in the
				// same order as the Turkish entry 10.
				return "Warren is an investigator of parallel worlds. He got interested in the field after his first trip to the nowhere. He got very sick from a strange virus during his college times. He died in a hospital after months of an intensive therapy. Fortunately, he found the way back to this plane and for some unknown reasons he could conserve the memories of the astral travel. That just motivated him enough to fight back against the sickness. He finally got cured by himself and after that he abandoned his career to focus on his secret findings. By studying mechanics and the energetics phenomena he could develop his incredible technology to travel through dimensions.";
				
			case(1):
				// This paragraph ties back to the rescue described in paragraph 3 of entry 1.
				return "Dr. Warren's most amazing creation is the realm teleporter. This incredible machine is capable of getting you into any plane you desire by introducing the exact coordinates of its location. In order to return back he created a device capable of routing yourself to the origin of the teleporter. He became fascinated by the red plane and went further into it to get ambushed by the agents. He lost his device and asked you to rescue him from there in exchange for a new body in the real world since he had enough knowledge to handle such procedures.";

			case(2):
				// Last paragraph of entry 10. (10, 3) returns null.
				return "During his early experimental phase, Dr. Warren discovered a way to incarnate an entity in the gloom into a weak being in the physical plane, a soul swap. It normally works for small creatures, like common animals. By doing that the stronger soul takes possession of the body and the other is sent to the nowhere.";
			}
			break;
		// Highest entry handled. Any contentIndex above 11 falls past the switch and returns null.
		case(11):
			// Entry 11 has one paragraph, about the red plane. (11, 1) returns null through the
			// break below.
			switch (paragNum)
			{
			case(0):
				// The apostrophe in the literal needs no escaping inside a double-quoted C#
				// string.
				return "All planes are not accessible directly by a breach in the nowhere. There are sub planes contained inside most of them, being accessible by several ways which will vary depending in the realm. Dr. Warren found the coordinates with his high technology machine allowing the travel to there. That place differs from the gloom by it's completely red and strong atmosphere. The time is not frozen making it possible for the day and night cycles. The disintegration process in that realm is faster. The entities in the zone are mostly 'agents' trying to survive.";
			}
			// Last outer break. Control then reaches the shared null return.
			break;
		}

		// default return value
		return null;
	}
}
