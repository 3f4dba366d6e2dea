/*
 * Maps a note id to a Turkish title and body for display. All the text sits in one static switch
 * inside a partial MonoBehaviour class. A caller passes an id and reads the returned pair, and
 * nothing is cached between calls. Every page except the help page is rebuilt from constant
 * literals. The help page instead reads the current key-name fields on GlobalVariables at the
 * moment of the call. Bodies hold no newline characters: line structure is carried only by the
 * "$&" marker, and turning that marker into layout is left to the code that shows the text.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Holds no instance state. The lookup is static, so it can be called without an instance of this
/// component in a scene.
/// </summary>
public partial class TextList : MonoBehaviour
{
	/// <summary>
	/// A known id gives a two-element array: index 0 is the title and index 1 is the body. Only ids
	/// 1 through 25 have a case. Any other value, including 0 and negatives, returns null, so
	/// callers must check before indexing. Each call builds a new array, so a caller that edits the
	/// result changes nothing shared.
	/// </summary>
	public static String[] GetNoteInfoTurkish (int noteid)
	{
		// The cases run in descending order, but the order carries no meaning. Each id is matched
		// exactly and returns at once, so no case falls into another. A new note needs a new id,
		// because a duplicate case label will not compile.
		switch (noteid) {
		case 25:
			// Bodies use "$&" as an inline marker between lines. Two in a row sit where a blank
			// gap falls, so "Kayıp parça duvarda." + "$&" + "$&" + "Bir Dost." puts the marker
			// twice before the sign-off. The marker is returned as part of the text, so keep it
			// literal and unsplit when editing.
			return new String[] {
				"Bunu yoksayma",
				"Kayıp parça duvarda." + "$&" + "$&" + "Bir Dost."
			};
		// The second marker and the sign-off share one literal here, "$& " followed by the name,
		// so the body keeps a space between the last marker and the sign-off. In id 25 the
		// sign-off is its own piece with no leading space. Joining or splitting these pieces
		// differently changes the returned text by that one space.
		case 24:
			// No title in any case contains the marker, so index 0 can be shown exactly as
			// returned. Only index 1 ever needs the marker handled.
			return new String[] {
				"Daha Güvende Hissediyorum",
				"Buna daha ne kadar devam edebileceğimi bilmiyorum. Bu şeyden çok korkuyorum. Ama garip bir şey var: Tüm bu mumları yaktıktan sonra " +
				"artık beni takip etmediğini hissediyorum. Belki sadece tesadüf ama anlamadığım şey, şu anda ne yaptığı. Devamlı bu sesi " +
				"çıkartıyor, benim burada olduğumu bildiğini biliyorum ama neden gelip beni almıyor ki? Dürüst olmak gerekirse, anlamak da istemiyorum. " +
				"Yalnızca tekrar kaçmak için zaman kolluyorum." + "$&" + "$& Marcus."
			};
		// This body has no marker at all, so it comes back as one unbroken paragraph; the same
		// holds for ids 10 and 7.
		case 23:
			// Long bodies are split into literal pieces joined with +. The compiler folds them
			// into one constant string. The trailing space at the end of a piece is the only thing
			// separating the last word from the next piece, so dropping it runs two words
			// together.
			return new String[] {
				"Asılı Adam",
				"Tüm bunlardan yoruldum artık. Sonsuza kadar koşup saklanamam. Kurtuluş için bir yol yok. Diğerlerinin söyledikleri hariç " +
				"her şeyi denedim... Sanırım onlar haklıydı. Elveda acımasız dünya... Bu şeyler beni asla canlı ele geçiremeyecek."
			};
		// The body ends with the usual gap pattern: the last sentence, two markers, then a short
		// sign-off on its own source line. Where a piece sits in the source has no effect, because
		// only the order of the joined pieces reaches the result.
		case 22:
			return new String[] {
				"Gizli Anahtar",
				"Kapıyı yaratıklardan önce davranıp anahtarla ben kilitledim. Yalnızca başka seçeneğin kalmazsa bu yolu kullan. Bu yol seni " +
				"AVM'nin otoparkına götürecek. Orası çok karanlık ve tehlikeli bir yer. Her neyse, anahtarı bu mini parkın içinde bir yerde bulabilirsin. " +
				"Umarım sabrın, başarmak için yeterlidir. ." + "$&" + "$&" +
				"Birisi."
			};
		// The markers split this body into a main paragraph, a short wish, a signature and a
		// postscript. Two markers follow the main text, one follows the wish and two follow the
		// signature, so the body holds five markers. The single one puts the signature directly
		// under the wish with no gap, while the pairs leave a gap before the wish and before the
		// postscript.
		case 21:
			return new String[] {
				"Warren'ı Bulmak",
				"Merhaba gezgin, bu noktaya kadar gelecek cesarete sahip olduğun için teşekkürler. Çabucak anlatacağım, burada zaman ilerliyor. Eğer " +
				"gece boyu kalacağın ışık kaynağına sahip bir sığınağın yoksa Ajanlar tarafından yutulacaksin. Bu, tamamen yok olmak demek. Bunlar " +
				"çok karanlık yerlerde yaşıyorlar, baya yetenekli avcılar, genellikle grup halinde çalışıyorlar ve avlarını pusuya düşürüyorlar. Favori saklanma yerleri " +
				"binalardaki havalandırma boşlukları çünkü bu onların tamamen karanlık bir ortamda her yere hızlıca seyahat etmesine izin veriyor. Işıktan saklanıyorlar " +
				"çünkü bu onları öldürebilecek tek şey. Yolumun üzerine bayraklar bırakacağım. Beni bulana kadar onları takip et. Bir sonraki hedefim " +
				"AVM'nin arka tarafı olacak. Kendine yol bulmak zorundasın çünkü Ajanlar her zaman kapıları kilitliyor ve kurbanları için ölümcül sonlar " +
				"hazırlıyorlar." + "$&" + "$&" + "İyi şanslar! Olabildiğin kadar hızlı ol." + "$&" +
				"Dr. Warren" + "$&" + "$&" +
				"Not: Eğer sen Marcus'san, cihazı aramayı bırak ve sen de aynısını yap: Bayrakları takip et. Birileri eninde sonunda bizi kurtarmaya gelecektir. Orada tek başına öleceksin."
			};
		// A short letter: one paragraph, then two markers, then the signature. This is the plain
		// three-part shape that ids 19, 12 and 5 also use.
		case 20:
			return new String[] {
				"Ölüm Tuzağı",
				"Selam! Kapıyı kilitlediğim için üzgünüm. Bu binanın arka tarafı benim kampıma neredeyse direkt ulaşım sağlıyor ancak içerisi " +
				"çok tehlikeli. Ben el feneri ile orayı geçmeyi başardım ama güçlü bir ışık kaynağı olmadan oraya gitmek tamamen intihar olur. Bu olmadan " +
				"oradan kurtulma şansı sıfır. Tekrar özür dilerim, lütfen gece çökmeden benim kampıma ulaşmak için başka bir yol bulmaya calış. " +
				"Unutma, karanlık senin düşmanın." + "$&" + "$&" +
				"Dr. Warren."
			};
		// The same letter shape as id 20: the body text, a double marker and a one-word sign-off,
		// giving two markers in total.
		case 19:
			return new String[] {
				"Tembel Çalışanlar",
				"Servis anahtarını buldum. Kamyonun içinde, sürücü koltuğunun hemen altındaydı. Bir dahaki sefere daha dikkatli olmalısınız beyler. " +
				"Servisimizde böyle gecikmelere izin veremeyiz. Sizin çalışma durumunuz hizmet kalitenize bağlı. Bu yalnızca basit bir uyarı değil. " +
				"Eğer bu tarz bir olay tekrar olursa, ikiniz de kovulacaksınız." + "$&" + "$&" +
				"Müdür."
			};
		// Here the two markers come before a closing sentence rather than a signature, so the last
		// line of this body is text from the letter itself.
		case 18:
			// The two markers are appended to the end of a source line rather than starting a new
			// one. Only their order among the joined pieces decides where they fall in the result.
			return new String[] {
				"Muhbir",
				"Sayın cellat, aramızda bir ispiyoncu var. Biri işlemdeki başarısızlığı söylemiş ve şimdi yetkililer inceleme yapmaya başlayacak. " +
				"İşlemdeki başarızlık senin hatan olduğuna göre, kanıtları temizlemek de haliyle senin görevin. Bedeni buradan dışarıya çıkaramayız. " +
				"Bu çok riskli olur ve ben çok fazla bu işe bulaşmak istemiyorum. Bu notu mümkün olduğu kadar çabuk yok et ve Harrison'in bedenini " +
				"parçalamaya başla. Daha sonra da, ne bileyim, parçalarını köpeklere mi veriyorsun, ne yapıyorsan yap. Yalnız her şeyi çok iyi temizle." + "$&" + "$&" +
				"Özgürlüğümüz buna bağlı. Umarım bu sefer her şey yolunda gider."
			};
		// Each list item ends with one marker so the items stack line by line, while each heading,
		// and the end of the first list, takes two to leave a gap. Traced through: the first
		// heading takes two, the first three items take one each, the fourth item takes two, and
		// the second heading takes two. The fifth item takes one and the last item takes none, for
		// ten markers in total.
		case 17:
			// The fifth and sixth items each span two source pieces joined by a trailing space, so
			// each still forms a single line between markers. The leading hyphens are plain text;
			// no list formatting is applied here.
			return new String[] {
				"Asistan Görevleri",
				"Yapılacaklar listesi:" + "$&" + "$&" +
				"- Yer değiştirme cihazını kurtar." + "$&" +
				"- Hava bileşimini yolculuk boyunca birçok yerde ölç ve son özetlemeyi yap." + "$&" +
				"- Çevre bölgenin haritasını çiz ve stratejik mekanların koordinatlarının kaydını tut." + "$&" +
				"- Eğer kamera burada işlerse, mekanlardaki ilginç olayları, kanıtları desteklemek için kaydet." + "$&" + "$&" +
				"Diğer görevler:" + "$&" + "$&" +
				"- Warren araştırmaya devam etmek için eski notlarını istedi. Onun şehirdeki eski dairesine gidip notları getireceğim. " +
				"Daire numarası 2-5 ve tuş takımı kodu 4 8 5." + "$&" +
				"- Kurtarma operasyonu #2. Birimiz odalara gidip daha fazla tutsağı serbest bırakırken, diğerimizin o kötü yaratığın " +
				"dikkatini dağıtması için yeni bir rota planlamalıyız."
			};
		// The body has four parts separated by double markers. Under the coordinate heading, each
		// entry ends with a single marker and begins with three literal spaces, so those spaces
		// indent the entries in the returned text. Removing the spaces changes what the caller
		// receives.
		case 16:
			// The coordinates, codes and numbers inside note text are returned exactly as written.
			// This method does not check them against anything, so editing one only changes what
			// the note says.
			return new String[] {
				"Boyutsal Makine",
				"Farklı alemler arası seyahat benim yeni makinem ile artık mümkün. Bu teknolojiyi geliştirmek benim yedi yılımı aldı. " +
				"Bunu yalnızca Gloom'da dağılmış malzemeleri kullanarak oluşturdum. Makine, katman derinliğini gösteren, koordinat ve derece " +
				"ayarlamak için oluşturulmuş basit bir girdi sistemi kullanıyor. Bu makine yalnızca benim laboratuvarımdaki yer değiştirme cihazını " +
				"kullanarak laboratuvarıma bir bağlantı oluşturduğunda seni ışınlayabilir. Seyahatinde yanında bir tane bulundurmak zorundasın, diğer " +
				"türlü geri dönmen imkansız olur. İleride bu teknolojiyi hiçbir-yer'deki diğer alemlere seyahat etmek için geliştireceğim." + "$&" + "$&" +
				"Tüm katmanların koordinatlarını bilmek için gereken belirleyici mekanizmayı henüz bulamadım. Şimdiye kadar yalnızca 2 yer bulabildim. " +
				"Karanlık tünel ve kırmızı bölge. İlki yalnızca bilinmeyen bir kaynaktan gelen tuhaf sesler ile çevrili bir boşluk içinde sonsuz bir " +
				"düşüşmüş gibi gözüküyor. Kırmızı bölgeyi yazdığım diğer dökümanda açıkladım. Eğer ki bu çok gizli bilgiyi okuyorsan, çünkü " +
				"ben laboratuvarımda yoksam, bu benim şu an seyahat etmekte olduğumu gösterir. Yani ben gelene kadar burada bekleyebilirsin." + "$&" + "$&" +
				"Koordinatlar:" + "$&" +
				"   Karanlık tünel: [3,8,1,120°]" + "$&" +
				"   Kırmızı bölge: [7,6,2,30°]" + "$&" + "$&" +
				"Not: Makinede 2 tane gösterge var. Nabız göstergesi, seyahat eden kişinin hala yaşayıp yaşamadığını gösteriyor ve bağlantı göstergesi " +
				"(makinenin üzerindeki küçük ışık), yer değiştirme cihazının makine ile hala bağlantısının olup olmadığını gösteriyor. " +
				"Eger nabız göstergem aktif değilse ölmüşümdür. Eğer nabız göstergem aktifse ama ışık yanmıyorsa, o zaman tuzağa düşmüşümdür ve yardımıma ihtiyacın varsa " +
				"önce beni kurtarman gerekir. Beni bulabilmek için yer değiştirme cihazını al ve Kırmızı Bölge'ye git. Beni arama ihtimaline karşı orada bazı ipuçları bırakacağım." + "$&" + "$&" +
				"Dr. Warren."
			};
		// Two paragraphs and a signature, each separated by a double marker, so this body holds
		// four markers.
		case 15:
			return new String[] {
				"Kırmızı Bölge",
				"Bu alanı 'Kırmızı Bölge' olarak adlandırıyorum cünkü kırmızı! Işık kaynağı bilinmiyor. Normalde bunun Güneş olması lazım ancak burada " +
				"geceleri bile, ve hatta yer altı mekanlarda bile her şey kırmızı. Belki havanın kendisi kırmızıdır ve bir çeşit olağandışı " +
				"kimyasal bileşimi vardır. Bunu oraya yapacağım bir sonraki seyahatimde araştıracağım." + "$&" + "$&" +
				"Atmosfer çok ağır ve zaman buradaki gibi durmuş değil. Geceleri çok ürpertici ve düşmanca gözüküyor. Orada ne gibi " +
				"tehditlerin beklediğini bilmiyorum. Oraya sadece bir kere merakımı gidermek için gittim ve yakın zamanda yeterli malzeme ve " +
				"asistanım Marcus ile tekrar gideceğim." + "$&" + "$&" +
				"Dr. Warren."
			};
		// Same four-marker shape as id 15. The dashes around the asides in the second paragraph
		// are plain hyphens inside the literal and are not treated as separators by this method.
		case 14:
			return new String[] {
				"Gloom Hakkında",
				"Bu alem gerçekten etkileyici. Görünüşe göre buraya düşen insanlar gerçek hayatta korkunç kazalar geçirmişler ve bu kazalar onlarda " +
				"kesinleşmemiş bir ölüm hali oluşturmuş. Hala neden Gloom kapısının hiçbir-yer'e ulaştıktan sonraki en yakın kapı olduğunu anlayamıyorum. " +
				"Bu, gerçek dünyada vücutlarını nasıl terkettiklerine göre değişiklik gösteriyor olabilir. Her şekilde, adına Gloom dediğim bu alem, " +
				"öldükten sonra yeniden doğuş için ikinci bir şans veriyor ve Gloom'dan diğer düzlemlere seyahat etmek de mümkün. Teoride vücut değiştirerek " +
				"sonsuza kadar yaşamak mümkün fakat astral seyahatin nasıl olduğunu tamamen öğrenene kadar bunu anlamam biraz zaman alacak." + "$&" + "$&" +
				"Gloom'daki hayat gerçek dünyadakinden farklı. Burada insanlar yaşlanmıyor; zamanla -zaman, burada var olmayan bir faktör gibi gözükse de- " +
				"bozunuyorlar. Anlaşılan, bu yer uzun süre maruz kalındığında bütün varlıkları tüketiyor. Karanlık, sizi daha uzun süre hayatta tutuyor. " +
				"Önce normal bir insan olarak başlıyorsun ama bir süre sonra enerjin karanlıklaşıyor ve zayıflaşıyor. Ta ki aklını yitirip etrafta " +
				"dolaşan bir hayalete -bunlar Gloom'daki çok zayıf enerji formları- dönüşene kadar. Bu noktadan sonra hiçbirşey yapılamıyor. " +
				"Çoktan sonsuza kadar kaybolmaya mahkum olmuş oluyorsun." + "$&" + "$&" +
				"Dr. Warren."
			};
		// Two paragraphs and a signature separated by double markers, the same four-marker shape
		// as ids 15 and 14.
		case 13:
			return new String[] {
				"Enkarnasyon Cihazı",
				"Bu, alışılmamış bir deney. Bu, köydeki laboratuvarımda sahip olduğum enkarnasyon cihazının küçültülmüş ve taşınabilir olan versiyonu. " +
				"İşleyiş olarak bir fark yok. Bu senin, gerçek dünyadaki kaynağın yakınından bir vücut bulmanı sağlayacak. Ancak nanoteknoloji'nin doğası " +
				"gereği, enerji kullanımı konusunda ciddi sınırlandırmaları var. Bu seni sadece küçük hayvanlar ya da böcekler gibi zayıf yaşam formlarında canlandırabilir." + "$&" + "$&" +
				"Bu cihaz nasıl işliyor? Çok fazla detaya girmeyeceğim çünkü bu çok karmaşık bir teknoloji. Bilmen gereken tek şey, geçerli bir hedef " +
				"yanındayken, büyük kırmızı butona bastığında cihaz aktifleşecek." + "$&" + "$&" +
				"Dr. Warren."
			};
		// One paragraph, two markers and a signature, so this body holds only two markers.
		case 12:
			return new String[] {
				"Doktoru Ziyaret Et",
				"Merhaba gezgin! Eğer gerçek dünyaya dönmenin yollarını arıyorsan (tabii farklı bir boyutta olduğumuzu zaten biliyor olduğunu " +
				"varsayıyorum) ve halihazırda intiharı denediysen ancak başarılı olamadıysan, gel ve beni bul. Ben gölün diğer tarafındaki kasabadayım. " +
				"Eğer tekne yoksa, parkın sonundaki dağı geç, beni çatısında bayrak olan evde bulacaksın." + "$&" + "$&" +
				"Dr. Warren."
			};
		// Three markers in a row come before the closing line, the same run used by id 6. This
		// method passes the run through unchanged, so the size of that gap depends only on how the
		// caller treats each marker. Counting all of them, the body holds seven: two after each of
		// the first two paragraphs and three before the last line.
		case 11:
			return new String[] {
				"İntihar Kampı",
				"Küçük kampımıza hoşgeldin. Senin de farkedebileceğin gibi, hepimiz ölüyüz. Şey, eğer teorimiz doğru ise aslında " +
				"canlıyız. Açıklamalarımızı okuduktan sonra belki sen de bize katılmak isteyebilirsin. Teorimiz, yan kasabada " +
				"oturan Warren adındakı adamdan aldığımız bilgilere dayanıyor. Uzun tartışmalarımızdan sonra, onun önerdikleri, bize " +
				"denememiz için yeterince mantıklı gelmeye basladı." + "$&" + "$&" +
				"Yani bütün bunlar ne anlama geliyor? İntihar, evet... Öldükten sonra önce hiçbir-yer'e, sonra da Gloom'a seyahat ettiğimize göre, " +
				"Gloom'da ölmek de bizi önce hicbir-yer'e sonra da gerçek dünyaya döndürmeli. En azından biz böyle olacağına inanıyoruz. Yani bu " +
				"teoriyi doğrulayacağız. Öteki türlü, burada çok fazla beklemek bizi yok edecek. Warren bize burada doğal bir bozunum " +
				"süreci olduğunu açıkladı. Yani sonunda aklımızı yitireceğiz ve daha sonra vücudumuz tükenmeye başlayacak. Ta ki sadece yeteri kadar " +
				"yakınına gidildiğinde görülebilen siyah hayaletlere dönüşene kadar." + "$&" + "$&" +
				"Bu riski almaya değer mi? O da sana kalmış." + "$&" + "$&" + "$&" +
				"İyi şanslar."
			};
		// A single paragraph built from six source pieces, each of which except the last ends in a
		// space, so they join into one run of text with no marker.
		case 10:
			return new String[] {
				"Sisteki Gözler",
				"Bu küçük orman çevredeki en güvenli yer mi bilmiyorum ama görünüşe göre gölgemsi adamdan saklanmak " +
				"için ideal. İlk başta ağaçların arasından devamlı bana bakan İzleyenler'in varlığından baya korkmuştum. " +
				"Ama başka seçeneğim yoktu ve kendimi riske atmam gerekiyordu çünkü geriye gidersem o kötü şeytani şey ile " +
				"karşılaşacaktım ve kim bilir bana neler yapacaktı. Neyse ki şansıma, İzleyenler saldırgan ve düşman yaratıklar " +
				"değil. Onlar da benim gibi sağ kalanlar ve başka bir şekilde yaşamaya devam ediyorlar. Karanlık yaratık da " +
				"bir sebepten dolayı ana geçitten geçmek istemiyor."
			};
		// The closing line and the sign-off are separated by one marker instead of two, so they
		// sit on consecutive lines with no gap. The upper-case word in the middle paragraph is
		// written that way in the literal itself; nothing here changes case.
		case 9:
			return new String[] {
				"Müzikli Kapı",
				"Bu geçidi ne yaptığından emin değilsen açma. Hapisteki adam tehlikeli ve kaçmamalı. " +
				"O kötü biri değil ancak ne yapacağı tahmin edilemez ve ileride pek çok soruna neden olabilir." + "$&" + "$&" +
				"Biçimsiz bir yaratık değil, düşünebilen bir insan olduğunu kanıtlaman için aşağıdaki kapıyı kilitleyen " +
				"bu bulmacayı çözmen gerekiyor. Buradaki diğer insanlar gibi kafanı metaforlar ile karıştırmayacağım. " +
				"Sadece radyodaki melodiyi kapının üzerindeki panelde TERSTEN çal. Neyse ki buradaki ucubeler sesleri iyi duyamıyor." + "$&" + "$&" +
				"İyi şanslar," + "$&" + "Herhangi biri."
			};
		// Each day heading is followed by one marker, so its entry starts on the next line, and
		// each entry ends with two markers before the next heading or the sign-off. Three headings
		// and three entries give nine markers: one plus two, three times.
		case 8:
			return new String[] {
				"Dallas Kardeşler",
				"1. Gün:" + "$&" +
				"Sonunda o siyah şeyin bize işkence ettiği dehşet verici yerden kaçmayı başardık! Eğer bunu okuduysan ve eger o 'şey'i görürsen " +
				"hemen kaç ve bir yere saklan. O şey insanları yakalıyor ve işkence ediyor. Bir silah bulduk fakat hiçbir işe yaramadı. O şey ölümsüz olabilir. " +
				"Tek bildiğim onun insan olmadığı. Şükürler olsun ki garip bir adam bizi kurtardı. Adam görünüşe göre burası hakkında çok şey biliyor. Eğer onunla konuşmak istersen, " +
				"buraya yakın olan kasabaya sağdan gidebilirsin. Ormanın içinden dağların öteki tarafına geçmen yeterli." + "$&" + "$&" +
				"2. Gün:" + "$&" +
				"Garip adamla tekrar konuştuk. Bize bu sıkıştığımız belirsiz yerin gerçek olduğunu fakat gerçek dünya olmadığını söyledi ve bazı bilgiler verdi. " +
				"Buna inanamıyorum. Yani... Yani uyanmak için kendimizi mi öldürmemiz lazım? Kahretsin, bu kolay bir şey değil ki... " +
				"Ya adam deliyse veya bize hastalıklı bir şaka yaptıysa? Başka bir yol olmalı, bu hiç mantıklı değil." + "$&" + "$&" +
				"6. Gün:" + "$&" +
				"Bir gelişme yok. Hala yaşıyoruz... Bu 'şey' bizi hala bulamadı ama onun çok yakında olduğunu hissedebiliyorum. " +
				"Onun yaptığı bu sinir bozucu sesi duyabiliyorum. Acaba bir şey mi söylüyor? Her neyse, çok fazla vaktimiz yok. " +
				"Eninde sonunda bizi bulacak. Artık adamın bize söylediğini denemek üzereyiz. O haklı, bu gercek dünya değil. " +
				"Acıkmıyoruz ya da susamıyoruz bile. Hatta buraya nasıl geldiğimizi bile hatırlamıyorum. Bu eziyeti derhal " +
				"bitireceğiz. Bize neler olacağını Tanrı biliyor ya..." + "$&" + "$&" +
				"Dallas Kardeşler."
			};
		// One paragraph with no marker, built from four pieces that each end in a space except the
		// last.
		case 7:
			return new String[] {
				"Katil Haberi",
				"FBI tarafından tutuklanan Mark Harrison geçtiğimiz Salı günü ölüm cezasına çarptırıldı. Katilin 21. cinayetinde hedefi, " +
				"kendi dairesinde yaşayan yaşlı bir adamdı. Cinayetin sebebi ise halen bilinmiyor. Çevredekilerin dedikodularına göre " +
				"seri katil iğne ile infaz edilirken ölmemiş ve yetkililer tüm delilleri, cesedi de ortadan kaldırarak yok etmiş. " +
				"Öte yandan yetkililer bunu inkar etti ve cenazenin aileye teslim edildiğini söyledi."
			};
		// Three markers come before the signature line, the same run as in id 11. The figures in
		// this body are part of the note's wording and are never parsed or checked.
		case 6:
			return new String[] {
				"Satılık Mülk",
				"Ben, Monique P., bu daireyi 18 Nisan 2015 tarihinde James S. isimli kişiye 350.000$ karşılığında sattığımı deklare ederim. Bu mülk " +
				"3rd Main, Oswald Caddesi'nde yer alan Gray Rock Residence'taki, Daire 5-1'dir ve dairede 1 banyo, 2 yatak odası, salon ve mutfak vardır." + "$&" + "$&" + "$&" +
				"İmza: Monique P."
			};
		// Same closing pattern as id 25: the body, two markers and a short sign-off. Here the
		// sign-off is a separate piece after the markers.
		case 5:
			return new String[] {
				"Labirentte",
				"Selam. Ayrılmadan önce bunu labirentin içine saklamak zorunda kaldığım için özür dilerim. Umarım duvarda sana bıraktığım ipucunu anlamış ve " +
				"bunun hakkında tahminler yürütmek zorunda kalmamışsındır. Diğer yandan... Şanslısın! Umarım bu sana hedefine ulaşmak için çıktığın yolculukta " +
				"yardımcı olur. Gölge karşısında dikkatli ol. İyi şanslar." + "$&" + "$&" +
				"Bir dost."
			};
		// The piece after the first single marker begins with a space, so that line of the body
		// starts with a space character. The same happens once in id 1. The numbers in this note
		// are only text.
		case 4:
			return new String[] {
				"Hemşirenin Görevi",
				"Merhaba Laura, bu senin haftalık görev bildirimin. Şu an hastanede yapılacak çok fazla şey yok. Şimdilik sana verilen tek görev, " +
				"6am - 2pm arası hasta Ethan P. ile ilgilenmek." + "$&" + " Ethan'ın odası, hasta odalarının olduğu koridorda sağdaki en son oda. " +
				"Bu bölgeye erişmek için sana gerekecek olan güvenlik paneli kodu: 3 9 4." + "$&" + "$&" +
				"İyi Haftalar!" + "$&" +
				"Yönetim."
			};
		// The header fields each end with one marker, so they stack line by line. The header block
		// ends with two markers before the diagnosis paragraph, and the two later paragraphs and
		// the signature are each separated by pairs. That gives nine markers in total.
		case 3:
			return new String[] {
				"Ethan P. Raporu",
				"Hasta: Ethan P." + "$&" +
				"Yaş:17" + "$&" +
				"Rapor tarihi: 28 Mart 2015 9:25 p.m" + "$&" + "$&" +
				"Tanı: Açık kafa ameliyatında oluşan bir kaza sonucu ortaya çıkmış, ölçülemeyen beyin hasarı. Hasta bitkisel hayatta. " +
				"Hastada baş ağrısına sebep olan tümörler beyinden başarıyla temizlenmiş olsa da, hasta bilinmeyen bir sebepten ötürü uyanmıyor. Muhtemel sebepler " +
				"geçici bir beyin hasarı ya da yanlış dozda uygulanmış anestezi olabilir. Bu olay hala yetkililer tarafından araştırılıyor." + "$&" + "$&" +
				"Hastanın yakın zamanda uyanabileceğinden emin değiliz. Bu günler, haftalar, yıllar sürebilir. En kötü ihtimal ise, hiç olmayabilir. Durum " +
				"hassas ve hastanın geleceği şüpheli. Aynı zamanda, yaşamsal fonksiyonlarında herhangi bir tehlike yok ve bunlar " +
				"makinelerle kontrol ediliyor." + "$&" + "$&" +
				"Dr. Raymond."
			};
		// The only body made of one literal, with no joins and no markers. The single quotes
		// inside it need no escaping in a C# double-quoted string.
		case 2:
			// The strings throughout hold Turkish letters and, in id 16, a degree sign. These are
			// stored exactly as written, so the source file's encoding must keep them intact for
			// the returned text to match.
			return new String[] {
				"Çocuk Çizimi",
				"Sahilde son derece kötü çizilmiş bir kasaba resmi. Çocuk çizimi gibi gözüküyor. Kağıdın arkasında bir yazı var: 'Siyah ay, kasabanın üstündeki denizin üzerindeki yıldızların arasında'."
			};
		// Unlike the other notes, this page is not a constant. It is concatenated on every call
		// from the current GlobalVariables key fields. A rebinding therefore shows up the next
		// time id 1 is requested, while a string already fetched keeps the old key names.
		case 1:
			// Only the bracketed keyboard entries read from GlobalVariables. [RMB], [LMB],
			// [MWheel] and [N] are literal text and do not follow any rebinding. inputC appears
			// twice on purpose: once for combining items and once for picking the last item, so
			// both mentions change together.
			return new String[] {
				"Nasıl Oynanır",
				"Hareket etmek için [" + GlobalVariables.inputW + ", " + GlobalVariables.inputA + ", " + GlobalVariables.inputS + ", " + GlobalVariables.inputD + "] tuşlarını kullan. " +
				"Etrafa bakmak için fareni kullan." + "$&" + "$&" + "Aksiyon ikonu gözüktüğünde, eşyalar ve nesnelerle etkileşime geçmek için [" + GlobalVariables.inputE + "] tuşunu ya da [RMB] kullanabilirsin." + "$&" +
				"Envanter dolaşımı için [" + GlobalVariables.inputZ + "] veya [" + GlobalVariables.inputX + "], ve [MWheel] kullanıldığı zaman envanter gösterilir, " +
				"fakat bu, ancak envanterde bir eşya varsa olur." + "$&" + " Envanterindeki bir eşyayı, o eşyanın üzerine gelip aksiyon tuşlarından birine basarak, Fare Tuşları dahil, seçebilirsin." + "$&" +
				"Eğer bir eşyayı seçtiysen, onu bir yerde kullanmak için, aksiyon ikonu gözüktüğünde [" + GlobalVariables.inputQ + "] tuşuna ya da [LMB] basman gerekiyor." + "$&" +
				"Elindekileri, envanter açıkken [" + GlobalVariables.inputC + "] ile birleştirebilirsin. Seçilen nesne, yeni bir nesne oluşturmak için bir hedef olarak başka bir nesneye ihtiyaç duyduğunda " +
				"son nesneyi seçmek için [" + GlobalVariables.inputC + "], [" + GlobalVariables.inputE + "] veya [RMB] kullanabilirsin." + "$&" + "$&" +
				"Bu menüyü istediğin zaman [N] ile açıp kapatabilirsin."
			};
		}
		// Reached for every id without a case above. Callers get null here rather than an empty
		// array, so a caller that reads index 0 without checking will fail.
		return null;
	}
}
