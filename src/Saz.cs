/*
 * Runs a bağlama playing app from one MonoBehaviour. Start builds every NGUI screen at runtime by
 * cloning the template Transforms. Update turns the button code in stt.gorNoA, cleared after each
 * read, together with the screen code ekrNo into actions, and FixedUpdate advances song playback
 * in beat ticks. A song is loaded by adding its component to the "Turkulerim" object; playback
 * then reads the static nota, sure, eZmn and enst arrays, which this class allocates but never
 * fills with song data, and reacts to grvS values 11–13, which it never assigns. Touches on the
 * neck become a fret index that plays a clip, scores falling notes in hero play or drives
 * listening practice, while progress, scores, favorites and tempos live in PlayerPrefs under "nn"
 * plus a number. Many helpers pass results through the shared fields obj, str, nn, gn and ff, so
 * the order of calls matters.
 */
using UnityEngine;
using System;

[Serializable]
public partial class Saz : MonoBehaviour
{
	/// <summary>
	/// Switched to orthographic when the list screen closes and to perspective when the song list
	/// opens.
	/// </summary>
	public Camera cmr;
	/// <summary>
	/// Template cloned for each screen root (entry, instrument, shared header, list, listen
	/// controls, popup, dimmer, lyrics); menuSet then parents the clone under the "Anchor" object.
	/// </summary>
	public Transform panel;
	/// <summary>
	/// Clickable button template; butClcEkle clones it and writes the action code into its
	/// ButtonClick.grvNo, which Update later receives through stt.gorNoA.
	/// </summary>
	public Transform butClc;
	/// <summary>
	/// Press-button template cloned by butPrsEkle.
	/// </summary>
	public Transform butPrs;
	/// <summary>
	/// Plain image template; resimEkle clones it, sizes its UITexture and picks a texture from
	/// bRes.
	/// </summary>
	public Transform txtN;
	public Transform spritA;
	public Transform spritB;
	/// <summary>
	/// Label template cloned by labelEkle.
	/// </summary>
	public Transform labbel;
	/// <summary>
	/// Cloned under the instrument panel at the touched fret on every free-play tap.
	/// </summary>
	public Transform balon;
	/// <summary>
	/// Texture table addressed by the r argument of resimEkle, butSet and buttonR; for example
	/// puanBoardSet picks index 26 for a score at or above kupaLim and 27 below it.
	/// </summary>
	public Texture2D[] bRes;
	/// <summary>
	/// Indexed by fret number 0–26 for the player's own notes, and by enst code modulo 100 for
	/// orchestra hits whose code is under 100.
	/// </summary>
	public AudioClip[] sazses;
	/// <summary>
	/// bateri, darbuka, bongo and def are chosen in orkestralar by the hundreds of an enst code
	/// (100s, 200s, 300s, 400s) and indexed by the remainder.
	/// </summary>
	public AudioClip[] bateri;
	public AudioClip[] darbuka;
	public AudioClip[] bongo;
	public AudioClip[] def;
	/// <summary>
	/// Written as 1 after a song's meter, orchestra and tempo are set and as 2 each time the
	/// orchestra measure wraps; nothing in this class reads it.
	/// </summary>
	[NonSerialized]
	public static int grvE = 0;
	/// <summary>
	/// Update runs calmayiBaslat on 11, bolumDegisimi on 12 and bolumCal on 13; this class itself
	/// writes only 1–3 through tBilgisi and clears it to 0 in bolumDegisimi.
	/// </summary>
	[NonSerialized]
	public static int grvS = 0;
	/// <summary>
	/// Note steps read from index 1: values below 30 spawn a falling note, 33 marks the end of a
	/// section, and bolumDegisimi counts entries below 33.
	/// </summary>
	[NonSerialized]
	public static int[] nota;
	/// <summary>
	/// Duration per step in beat ticks: after a step is emitted sycSure becomes 20 minus this
	/// value, so the next step is emitted that many ticks later.
	/// </summary>
	[NonSerialized]
	public static int[] sure;
	[NonSerialized]
	public static int[] bolumPlani;
	/// <summary>
	/// Song names indexed by song number 1..toptursay; index 0 stays null.
	/// </summary>
	[NonSerialized]
	public static string[] tAdi;
	/// <summary>
	/// Lyrics text in which each 'W' marks a line break; sozGenisligi replaces them with newlines.
	/// </summary>
	[NonSerialized]
	public static string tSoz = string.Empty;
	/// <summary>
	/// Beats per orchestra measure: hits run at beats 0..rOlcu-1, because orkestralar wraps sycEfk
	/// once it passes rOlcu-2.
	/// </summary>
	[NonSerialized]
	public static int rOlcu = 8;
	/// <summary>
	/// Copied from the song table's orchestra value; orkestraButKonumla treats values of 50 or more
	/// as an orchestra that cannot be changed.
	/// </summary>
	[NonSerialized]
	public static int orkestraNo = 1;
	private AudioSource sesCalar;
	/// <summary>
	/// Screen state: 1 entry, 2 free play, 3 song list, 4 listen/practice, 5 hero play, 6 lyrics
	/// over listening, 11–15 and 20–29 popups; Update, geriButton and the popup button handlers all
	/// branch on it.
	/// </summary>
	private int ekrNo = 0;
	private bool dilTurkcemi = true;
	/// <summary>
	/// Current song number; turkuSet clamps it to 1..toptursay before use.
	/// </summary>
	private int tkNo = 1;
	/// <summary>
	/// Song count; score and favorite loops run over 1..140 and turkuPuani is sized 141 so the song
	/// number can be the index.
	/// </summary>
	private int toptursay = 140;
	private Transform anaPnl;
	private Transform mnGrs;
	private Transform mnSaz;
	private Transform mnOrtak;
	private Transform mnListe;
	private Transform mnDinOgr;
	private Transform mnPopUp;
	private Transform araPerde;
	private Transform textPano;
	private Transform parmak;
	private Transform ntAdi;
	private Transform favRes;
	private GameObject turkuler;
	private Transform turBilgisi;
	private Transform animaObj;
	private Transform inputField;
	public Transform patParticle;
	private Transform ilerlemeBar;
	private Transform anlikBar;
	private Transform anlikBarObj;
	private Transform TruckSimBut;
	private Transform[] bolumBut;
	private Transform[] ucanNota;
	private Transform[] klavuzCizgi;

	/// <summary>
	/// Page counter of the two tutorial popups; each Next press increments it and the page text is
	/// chosen by its value.
	/// </summary>
	private int sycMesaj = 0;
	/// <summary>
	/// Positive while the user practices during listening: heroCal spends one count per arriving
	/// note instead of auto-playing it. At zero or below, prcCaliniyor keeps lowering it and
	/// redraws the tempo label when it reaches -20.
	/// </summary>
	private int sycPratik = 0;
	/// <summary>
	/// Fixed steps left before the GrupA5 label, used for short messages, reverts to the tempo
	/// value.
	/// </summary>
	private int sycMsjSuresi = 0;
	/// <summary>
	/// Countdown before hero play; bBasi sets 12 and gerisayim shows sycGerisay/2-1 each tick, i.e.
	/// 4,4,3,3,2,2,1,1,0,0, then an empty label.
	/// </summary>
	private int sycGerisay = 0;
	/// <summary>
	/// Step counter for button animations; while nonzero, proAl, facedePaylas and turkuleriAl
	/// return at once.
	/// </summary>
	private int sycKontrol = 0;
	/// <summary>
	/// Ticks since the current section began; at 10 the section icons refresh.
	/// </summary>
	private int sycGorDeg = 0;
	/// <summary>
	/// Fractional beat accumulator: each fixed step adds tempoA*0.000666 and a tick fires when it
	/// passes 1; at tempoA 120 that is about 0.08 per step, so roughly 13 steps per tick.
	/// </summary>
	private float sycBrZm = 0.0f;
	/// <summary>
	/// Tick counter for note emission: a step is emitted when it reaches 20.
	/// </summary>
	private int sycSure = 0;
	/// <summary>
	/// Index of the next step in nota and sure; 1 is the first step of a section.
	/// </summary>
	private int sycNota = 0;
	/// <summary>
	/// Target x of the instrument panel; FixedUpdate eases the panel toward it in sazYeriDegistir
	/// whenever it is nonzero.
	/// </summary>
	private float sazX = 0.0f;
	/// <summary>
	/// Centre x of the fret chosen by perdeX, in instrument-local units; perW is the finger marker
	/// width.
	/// </summary>
	private float perX = 0.0f;
	private float perW = 0.0f;
	/// <summary>
	/// X positions of the 28 fret lines, descending from right to left and multiplied by the
	/// current size scale; fret i lies between entries i+1 and i.
	/// </summary>
	private int[] perdeCizgileri;
	/// <summary>
	/// Touch x in pixels relative to the screen centre, read once by sazKonumu and then cleared to
	/// 0; touchX is the same touch in UI units relative to the neck.
	/// </summary>
	private int tcX = 0;
	private int touchX = 0;
	/// <summary>
	/// Size mode cycling 1, 2, 3; it starts at 0 so the first sazBoyuSet call yields 1.
	/// </summary>
	private int sbModu = 0;
	private float sazBuyuklugu = 1.0f;
	private float scrHeight = 0.0f;
	private float scrWidth = 0.0f;


	/// <summary>
	/// Shared scratch values: several helpers hand results back through gn, str, nn or ff instead
	/// of return values, and Update overwrites gn with each button code.
	/// </summary>
	private int gn = 0;
	private string str = string.Empty;
	
	[NonSerialized]
	public static int blmAdt = 0;
	[NonSerialized]
	public static int sycBlm = 0;
	[NonSerialized]
	public static int gecerliBol = 0;
	/// <summary>
	/// Orchestra hit beats per slot, -1 at start; orkestralar only runs while sycEfk is above -1,
	/// so a -1 slot never fires.
	/// </summary>
	[NonSerialized]
	public static int[] eZmn;
	/// <summary>
	/// Orchestra instrument codes paired with eZmn by slot: the hundreds select the clip array, the
	/// remainder the clip.
	/// </summary>
	[NonSerialized]
	public static int[] enst;
	private int blmSay = 0;
	/// <summary>
	/// Playback state: 0 on the list screen, 1 stopped, 2 running; FixedUpdate only advances beats
	/// above 1, and listen-screen touches need above 0.
	/// </summary>
	private int yuru = 0;
	/// <summary>
	/// Count of entries below 33 in nota[1..31], refreshed on each section change.
	/// </summary>
	private int ntSayisi = 0;
	private int enA = 0;
	private int en = 0;
	/// <summary>
	/// Orchestra code and base tempo from the song table; tempoA is vsTmp scaled by the tempoB
	/// percentage.
	/// </summary>
	private int vsOks = 1;
	private int vsTmp = 100;
	private int sycEfk = 0;
	/// <summary>
	/// Orchestra volume step 0–4, 0 meaning off; clips play at efAK*0.25.
	/// </summary>
	private int efAK = 1;
	private float tempoA = 120;
	/// <summary>
	/// Tempo percentage, kept in 50–120 by tempoDegis and stored per song under key 3000 plus the
	/// song number.
	/// </summary>
	private int tempoB = 100;
	/// <summary>
	/// Section whose icon spins while that section loops.
	/// </summary>
	private int gecerliBlGor = 0;
	/// <summary>
	/// Fret index 0–26 of the last touched or auto-played note.
	/// </summary>
	private int gecerliNota = 0;
	/// <summary>
	/// Highest unlocked song, stored under key 10; songs above it are locked.
	/// </summary>
	private int gecilenTNo = 1;
	/// <summary>
	/// Per falling-note slot: heroNota holds the fret, or 30 for a free slot; heroTime holds ticks
	/// since spawn, -1 after a cancel.
	/// </summary>
	private int[] heroNota;
	private int[] heroTime;
	/// <summary>
	/// Ring index of the next slot ucanNotaBaslat reuses.
	/// </summary>
	private int heroSira = 0;
	/// <summary>
	/// Hero scoring: heroSay1 counts attempts (taps and missed notes), heroSay2 sums points, and
	/// heroBasari is their integer quotient; turkuSet also uses heroBasari above 1000 as a press
	/// counter on locked songs.
	/// </summary>
	private int heroSay1 = 0;
	private int heroSay2 = 0;
	private int heroBasari;
	/// <summary>
	/// Launch count, stored under key 18 and incremented in Start.
	/// </summary>
	private int visSayisi;
	private float anlikBarDeger = 0.0f;
	private float ilerlemeBarDeger = 0.0f;
	/// <summary>
	/// Whether the fret name label is shown in the playing screens.
	/// </summary>
	private bool notaGoster = true;
	/// <summary>
	/// True plays sections one after another; false loops the pinned section gecerliBol.
	/// </summary>
	private bool tumBol = false;
	/// <summary>
	/// Set when every song is unlocked; it enables the favorites controls.
	/// </summary>
	private bool tBitti = false;
	/// <summary>
	/// Keeps the early-skip button to one appearance per session.
	/// </summary>
	private bool erkenGecGeldi = false;
	/// <summary>
	/// Ads-removed state; every ad call in this class is guarded by it.
	/// </summary>
	private bool proRek = false;
	/// <summary>
	/// Spawn height of falling notes; heroCal nudges it each time a note reaches its arrival tick.
	/// </summary>
	private float unsY = 400;
	/// <summary>
	/// Running score that starts at 50 and shifts toward heroBasari as attempts accumulate.
	/// </summary>
	private float anlikBasari = 50;
	/// <summary>
	/// Number of falling-note slots, guide lines and timing entries.
	/// </summary>
	private int ucNotSay = 15;
	private string alisTarihi = string.Empty;
	private GameObject diskPanel;
	private Transform kayanMenu;
	/// <summary>
	/// Best score per song, loaded from keys 1001–1140.
	/// </summary>
	private int[] turkuPuani;
	/// <summary>
	/// Score at or above which a song earns a trophy; also the top rating band.
	/// </summary>
	private int kupaLim = 94;
	/// <summary>
	/// Lyrics fly-in progress, from 0.05 up to 1.
	/// </summary>
	private float anmParamet;
	/// <summary>
	/// favN is the favorites cursor; favoriSay bounds favoriileri and favoriGeri to 142 steps, so a
	/// list without favorites still ends.
	/// </summary>
	private int favN = 0;
	private int favoriSay = 0;
	/// <summary>
	/// All songs unlocked (key 26 at start, or by share, activation or admin path).
	/// </summary>
	private bool tumTur = false;
	private bool favoriCal = false;
	/// <summary>
	/// 0–8 track progress through the free-play tap sequence in adminEkrani; from 55 up to 105 it
	/// is the timer of algoritMatik.
	/// </summary>
	private int anahtar = 0;
	/// <summary>
	/// Free-play taps counted for adminEkrani; checks stop after 12.
	/// </summary>
	private int denemeSayisi = 0;
	/// <summary>
	/// Random eight-digit install ID stored under key 1, used by the activation check.
	/// </summary>
	private int kurulumID = 0;
	/// <summary>
	/// Activation attempts since the last near match.
	/// </summary>
	private int sifreDeneme = 0;
	/// <summary>
	/// Drag state: hiz* is the velocity per frame, del* the last touch position, pos* the panel
	/// offset.
	/// </summary>
	private float hizX;
	private float hizY;
	private float delX;
	private float delY;
	private float posX;
	private float posY;
	/// <summary>
	/// 1 while a finger is down in drag mode.
	/// </summary>
	private int surukle = 0;
	/// <summary>
	/// 1 runs the lyrics fly-in each fixed step; 11 enables touch dragging in Update.
	/// </summary>
	private int obAnimas = 0;

	private float ff = 0.0f;
	/// <summary>
	/// The object last created or found; nearly every builder and lookup writes it and the next
	/// call configures it.
	/// </summary>
	private Transform obj;
	private int nn = 0;
	/// <summary>
	/// Ad component on the same GameObject.
	/// </summary>
	private reklamMethodlari rekScr;
	
	/// <summary>
	/// Builds state and screens in a fixed order: storage reads and arrays first, then song names
	/// and scores, then the lyrics panel, dimmer and popup that later screens reuse, and finally
	/// the entry screen.
	/// </summary>
	public void Start()
	{
		// Created with looping and play-on-awake off; note clips in this class play through
		// NGUITools.PlaySound.
		sesCalar = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		sesCalar.loop = false;
		sesCalar.playOnAwake = false;
		// 141 slots so song numbers 1..140 index directly.
		turkuPuani = new int[141];
		

		scrHeight = Screen.height;
		scrWidth = Screen.width;
		// Keeps the device awake during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		anaPnl = GameObject.Find("Anchor").transform;
		kayanMenu = GameObject.Find("Scroll View").transform;
		diskPanel = GameObject.Find("Window Panel");
		// Found while active, then hidden; later code toggles this stored reference because a
		// hidden object can no longer be found by name.
		diskPanel.SetActive(false);
		inputField = GameObject.Find("InputField").transform;
		inputField.gameObject.SetActive(false);
		bolumBut = new Transform[15];

		heroNota = new int[ucNotSay];
		heroTime = new int[ucNotSay];
		ucanNota = new Transform[ucNotSay];
		klavuzCizgi = new Transform[ucNotSay];
		// 30 marks each slot free, so heroCal and ucanNotaAnimasyonu skip it.
		for (int ii = 0; ii < ucNotSay; ii++)
			heroNota[ii] = 30;
			
		nota = new int[32];
		sure = new int[32];
		eZmn = new int[10];
		enst = new int[10];
		// -1 keeps empty orchestra slots silent.
		for (int ii = 0; ii < 10; ii++)
			eZmn[ii] = -1;

		visSayisi = oku(18) + 1; kaydet(18 , visSayisi);
		kurulumID = oku(1);
		// A missing key reads 0, so the first run creates an eight-digit ID, which
		// aktivasyonuTamamla needs as exactly eight characters.
		if(kurulumID < 100){kurulumID = UnityEngine.Random.Range(10000000,99999999); kaydet(1,kurulumID);}
		gecilenTNo = oku(10);
		// A missing key reads 0; song 1 is always unlocked.
		if(gecilenTNo < 1) gecilenTNo = 1;
		// Key 21 holding 21 marks the ad removal.
		if(oku(21) == 21)
		{
			proRek = true;
			alimTarihOku();
		}

		// Key 26 holding 26 marks all songs unlocked.
		if(oku(26) == 26) tumTur = true;
		if (gecilenTNo == toptursay)
			tBitti = true;
		
		
		rekScr = (reklamMethodlari)GetComponent(typeof(reklamMethodlari));
		if( visSayisi > 2 ) rekScr.giristeReklam = true;
		if(!proRek)rekScr.requestInterstitial();
		dilTurkcemi = SystemLanguage.Turkish == Application.systemLanguage;
		
		// The prefab field is replaced by its scene instance, which notaKontrol moves and plays.
		patParticle = (Transform)Instantiate(patParticle, Vector3.zero, Quaternion.identity);
		float rX = 3.1415927f;
		Quaternion Q = patParticle.rotation;
		Q.x = rX;
		patParticle.rotation = Q;

		// Song names must exist before any list or title reads tAdi, and scores before the list
		// shows them.
		turkuAdlariniYukle();
		puanListesiniAl();
		panoyuOlustur();
		araPerdeOlustur();
		popUpBazEkraniOlustur();
		girisEkrOlustur();
	}
	
	/// <summary>
	/// Runs at the physics rate, so beat ticks and note motion follow fixed steps and tempoA rather
	/// than frame rate.
	/// </summary>
	public void FixedUpdate()
	{
		if (yuru > 1)
		{
			prcCaliniyor();
			// Falling notes move only in the listening, hero and lyrics screens.
			if (ekrNo > 3 && ekrNo < 7)
			{
				ucanNotaAnimasyonu();
				notaIlerleme();
			}
		}
		if (sazX != 0) sazYeriDegistir();
		if (sycKontrol != 0) butonAnimasyonu();
		if(obAnimas == 1) sozlerGelsin();
		if (sycMsjSuresi != 0) tempoGosterimi();
		// Pulses the TruckSimBut button on the entry screen by ±3%.
		if(ekrNo == 1) TruckSimBut.localScale = Vector3.one * (1+ Mathf.Sin(Time.time*4)*0.03f) ;
	}

	public void Update()
	{
		// Once the admin screen is open, its timer runs every frame.
		if(anahtar > 50) algoritMatik();
		if(grvS == 11) calmayiBaslat();
		if(grvS == 12) bolumDegisimi();
		if(grvS == 13) bolumCal();
		// Touch handling depends on the screen: free play always, listening once a song is loaded,
		// hero only while running; the list screen tracks the scroll instead.
		if(ekrNo == 2) dokunus();
		else if(ekrNo == 3) turkuNoGuncelle();
		else if(ekrNo == 4 && yuru > 0) dokunus();
		else if(ekrNo == 5 && yuru > 1)
		{
			dokunus();
			anlikBarGoster();
		}
		if(obAnimas == 11) dokunSurukle();
		if(Input.GetKeyDown(KeyCode.Escape)) geriButton();

		// Read and clear, so each press is handled once even when a handler changes screens.
		gn = stt.gorNoA;
		stt.gorNoA = 0;
		if(gn == 0) return;
		// Codes come from the grvNo values set when buttons are built: 10 back, 15–18 the popup
		// buttons, 31–39 the GrupA controls, 51–64 the section buttons, 140–142 the list
		// favorites.
		if(gn == 9) turkuTamamlandi();
		else if(gn == 10) geriButton();
		else if(gn == 11) turkuSet(4);
		else if(gn == 12) turkuSet(5);
		else if(gn == 13) sozleriKapat();
		else if(gn == 14) popUpEkrani(21);
		else if(gn == 15) popBut1Gorevleri();
		else if(gn == 16) popBut2Gorevleri();
		else if(gn == 17) popBut3Gorevleri();
		else if(gn == 18) popBut4Gorevleri();
		else if(gn == 20) sazBoyuDegistir();
		else if(gn == 31) sozlerEkraniOlustur();
		else if(gn == 32) notaGosterModu();
		else if(gn == 33) tempoDegis(-10);
		else if(gn == 34) turkuDegistir(-1);
		else if(gn == 35) durYuruYeniden();
		else if(gn == 36) turkuDegistir(1);
		else if(gn == 37) tempoDegis(10);
		else if(gn == 38) orkestAcKapa();
		else if(gn == 39) favoriSetB();
		else if(gn > 50 && gn < 70) bolumSet(gn - 50);
		else if(gn == 140) favoriSetA();
		else if(gn == 141) favorileriCal();
		else if(gn == 142) popUpEkrani(28);

		// Codes 201–206 come from the entry screen buttons and only act while that screen is
		// shown.
		if(ekrNo == 1)
		{
			if(gn == 201) sazCalEkrani();
			else if(gn == 202) turLisEkrOlustur();
			else if(gn == 203) popUpEkrani(13);
			else if(gn == 204) popUpEkrani(11);
			else if(gn == 205) popUpEkrani(14);
			else if(gn == 206) popUpEkrani(15);
		}
	}

	/// <summary>
	/// Eases the instrument toward sazX with a step of |distance|^0.8 * 0.05, so it slows as it
	/// nears; from 400 units away the step is about 120.7*0.05 ≈ 6 units.
	/// </summary>
	public void sazYeriDegistir()
	{
		ff = Mathf.Abs(mnSaz.localPosition.x - sazX); ff = Mathf.Pow(ff,0.8f);
		float zX = Mathf.MoveTowards(mnSaz.localPosition.x , sazX , ff*0.05f);
		Vector3 pstn = mnSaz.localPosition;
		pstn.x = zX;
		mnSaz.localPosition = pstn;
	}

		
	/// <summary>
	/// Builds the analytics screen name: normally "Visit:&lt;launches&gt;-&lt;text&gt;", with
	/// "Fv-Vi:" during favorites play and "Pro:&lt;date&gt;-" in front when ads are removed; launch
	/// 3 and "Liste" give "Visit:3-Liste".
	/// </summary>
	public void analitikGonder(string s)
	{
		string grs = "Visit:" + visSayisi + "-" + s;
		if(favoriCal) grs = "Fv-Vi:" + visSayisi + "-" + s;
		if(proRek)grs = "Pro:" + alisTarihi + "-" + grs;
		analitGon(grs);
	}



	// ================ ANALYTICS ==========================================
		
	
	public void analitGon(string a)
	{
		// Does nothing when the analytics instance is missing.
		if(GoogleAnalytics.instance != null)
		GoogleAnalytics.instance.LogScreen(a);			
	}


	/// <summary>
	/// Key 22 set to 1 marks a purchase started from this screen; proAlindi records the date only
	/// in that case.
	/// </summary>
	public void proAl()
	{
		if(sycKontrol != 0)return;
		analitikGonder("Pro satınal");
		kaydet(22, 1);
		Soomla.Store.StoreInventory.BuyItem(Soomla.Store.Example.AyarPenceresi.PAKET.ItemId);
	}



	/// <summary>
	/// The restore path marks key 22 as 2, so no date is recorded, then asks the store to restore.
	/// </summary>
	public void proAlmistim()
	{
		kaydet(22, 2);
		kontrolBaslat();
	}

	/// <summary>
	/// Applies the ad-removed state; on the entry screen or its purchase popup it moves the two
	/// main buttons to their pro positions, pushes ProAl off-screen at x 1600 and closes the popup.
	/// </summary>
	public void proAlindi()
	{
		// Pro aldı, reklamları kaldırdık.
		if(oku(22) == 1) alimTarihKaydet();
	proRek = true;
		
		if(ekrNo == 1 || ekrNo == 13)
		{
			buttonX("SazCal", 250);
			buttonX("TurLis", -100);
			buttonX("ProAl", 1600);
			popUpPenKapat(1);
		}
		
	}


	/// <summary>
	/// Stores the year minus 2000, the month and the day in keys 23–25 and joins them with '/' in
	/// alisTarihi for analytics.
	/// </summary>
	public void alimTarihKaydet()
	{
		ff = System.DateTime.Today.Year - 2000;
		alisTarihi = string.Empty + ff;
		kaydet(23, (int)ff);
		ff = System.DateTime.Today.Month;
		alisTarihi = alisTarihi + "/" + ff;
		kaydet(24, (int)ff);
		ff = System.DateTime.Today.Day;
		alisTarihi = alisTarihi + "/" + ff;
		kaydet(25, (int)ff);
	}
	/// <summary>
	/// Rebuilds alisTarihi from keys 23–25; each reads 0 when never stored.
	/// </summary>
	public void alimTarihOku()
	{
		alisTarihi = string.Empty + oku(23);
		alisTarihi = alisTarihi + "/" + oku(24);
		alisTarihi = alisTarihi + "/" + oku(25);
	}



	// =========================== POP SÖZ EKRANLARI ========================== \\


	public void panoyuOlustur()
	{
		// Builds the lyrics panel at depth 5, above the dimmer: a background named sozArka and a
		// left-pivot label named Soz, hidden until lyrics or the ready list open.
		textPano = (Transform)Instantiate(panel, Vector3.zero, Quaternion.identity);
		menuSet(textPano);
		textPano.gameObject.GetComponent<UIPanel>().depth = 5;
		resimEkle(textPano, 0, 0, 100, 100, 10); obj.name = "sozArka";
		labelEkle(textPano, 0, 0, 800, 1200, 24);
		obj.GetComponent<UILabel>().pivot = UIWidget.Pivot.Left;
		obj.localPosition = Vector3.zero;
		obj.name = "Soz";
		textPano.gameObject.SetActive(false);
	}
	/// <summary>
	/// Builds the dimmer at depth 4 with a 2000×1400 collider so touches under an open popup land
	/// on it instead of the screen beneath.
	/// </summary>
	public void araPerdeOlustur()
	{
		araPerde = (Transform)Instantiate(panel, Vector3.zero, Quaternion.identity);
		araPerde.gameObject.GetComponent<UIPanel>().depth = 4;
		menuSet(araPerde);
			resimEkle(araPerde, 0, 0, 2200, 1500, 23);

			BoxCollider b = (BoxCollider)araPerde.gameObject.AddComponent(typeof(BoxCollider));
			Vector3 bs = b.size;
			bs.x = 2000;
			bs.y = 1400;
			b.size = bs;
		araPerde.gameObject.SetActive(false);
	}

	/// <summary>
	/// Builds one popup that every dialog reuses: background, TruckSim image, two frames, message,
	/// title, rotated score label and five buttons. PopBut0 sends code 10 (back) and PopBut1–4 send
	/// 15–18, which Update routes to popBut1Gorevleri through popBut4Gorevleri.
	/// </summary>
	public void popUpBazEkraniOlustur()
	{
		mnPopUp = (Transform)Instantiate(panel, Vector3.zero, Quaternion.identity);
		mnPopUp.gameObject.GetComponent<UIPanel>().depth = 6;
		menuSet(mnPopUp);
		resimEkle(mnPopUp, 0, 0, 800, 600, 25); obj.name = "popUpArkalik";
			resimEkle(mnPopUp, 0, 0, 1000, 426, 43); obj.name = "TruckSim";
			resimEkle(mnPopUp, -280, 0, 140, 140, 37); obj.name = "Cerceve1";
			resimEkle(mnPopUp, 280, 0, 140, 140, 37); obj.name = "Cerceve2";
		labelEkle(mnPopUp, 0, 90, 1200, 100, 40); obj.name = "popUpMetin";
		labelEkle(mnPopUp, 0, 160, 800, 100, 60); obj.name = "PupBaslik";
			// Label effect style 2 with a 2-unit offset, black text on a white effect.
			labEffectSet("Türkü Tamamlandı!", 2, 2, 2, Color.black, Color.white, "Font/SVBasicManual-Bold");
		labelEkle(mnPopUp, 0, 0, 300, 300, 180); obj.name = "PuanLab";
			labEffectSet("Puan", 2, 2, 2, Color.black, Color.white, "Font/SVBasicManual-Bold");
			Vector3 ea = obj.eulerAngles;
			ea.z = 18;
			obj.eulerAngles = ea;
			obj.GetComponent<UILabel>().pivot = UIWidget.Pivot.Center;
			obj.localPosition = Vector3.zero;
		for(int ii = 0; ii < 5; ii++)
		{
			gn = 14 + ii;
			if(ii == 0) gn = 10;
			butClcEkle(mnPopUp,240,80, gn, 11);
			obj.GetComponentInChildren<UILabel>().fontSize = 28;
			obj.name = "PopBut" + ii;
		}

		mnPopUp.gameObject.SetActive(false);
	}

	/// <summary>
	/// Ignored while a button animation runs.
	/// </summary>
	public void facedePaylas()
	{
		if(sycKontrol != 0)return;
		analitikGonder("Face paylaş");
		((FacebookYonet)GetComponent(typeof(FacebookYonet))).paylasFace();
	}

	// Tüm türkülerin kilidi marketten satın alınabilir.
	
	public void turkuleriAl()
	{
		// Ignored while a button animation runs; the item ID comes from the store settings class.
		if(sycKontrol != 0)return;
		analitikGonder("Turkuleri satınal");
		Soomla.Store.StoreInventory.BuyItem(Soomla.Store.Example.AyarPenceresi.TURKU.ItemId);
	}

	/// <summary>
	/// A finished share unlocks all songs through tumTurkulerAlindi.
	/// </summary>
	public void facedePaylasti()
	{
		tumTurkulerAlindi();
		analitikGonder("Facebookta Paylaştı!");
	}
	

	/// <summary>
	/// Sets the unlock flag and, if the trophy or activation popup is open, closes it back to the
	/// list; it does not write key 26 itself.
	/// </summary>
	public void tumTurkulerAlindi()
	{
		// Bütün türküleri aldı, popUpKapat.
		tumTur = true;
		sycKontrol = 0;
		if(ekrNo == 25) popUpPenKapat(25);
		if(ekrNo == 26) popUpPenKapat(26);
	}






	#region Butonlar
	/// <summary>
	/// Asks the store to restore purchases and pulses the button for 170 fixed steps; when the
	/// count runs out kontrolSon relabels it. On screens other than 13 and 25 the analytics text is
	/// whatever str already held.
	/// </summary>
	public void kontrolBaslat()
	{
		Soomla.Store.SoomlaStore.RestoreTransactions();
		sycKontrol = 170;
		((UILabel)animaObj.GetComponentInChildren(typeof(UILabel))).text = "Kontrol ediliyor";
		
		if(ekrNo == 25) str = "Türküleri almıştım";
		else if(ekrNo == 13) str = "Daha önce pro aldım";
		analitikGonder(str);
	}

	/// <summary>
	/// Counts sycKontrol down each fixed step. In hero play it fades the early-skip button in:
	/// alpha (100 - count)/100 rises from 0.01 to 1 over the 100 steps set by erkenGecGelsin. In
	/// the purchase popups it pulses animaObj and calls kontrolSon at the end.
	/// </summary>
	public void butonAnimasyonu()
	{
		sycKontrol --;
		if(ekrNo == 5)
		{
			float flpSrt = (100 - sycKontrol)/100f;
			Color col = ((UITexture)animaObj.GetComponentInChildren(typeof(UITexture))).color;
			col.a = flpSrt;
			((UITexture)animaObj.GetComponentInChildren(typeof(UITexture))).color = col;
		}
		else if(ekrNo == 13 || ekrNo == 25)
		{
			animaObj.localScale = Vector3.one * (1+ Mathf.Sin(Time.time*3)*0.05f) ;
			if(sycKontrol < 1) kontrolSon();
		}
	}

	/// <summary>
	/// After an unconfirmed restore in the trophy popup it shows the failure text and brings back
	/// PopBut4, which leads to activation.
	/// </summary>
	public void kontrolSon()
	{
		if(ekrNo == 25)
		{
			labelTx("popUpMetin", textler(3));
			buttonSet("PopBut4", -300, -220, 200, 80, 11, "Yardım");
		}
		
		if(ekrNo == 25) str = "Yeniden dene";
		else str = "Daha önce aldım";
		animaObj.localScale = Vector3.one;
		((UILabel)animaObj.GetComponentInChildren(typeof(UILabel))).text = str;
	}



	/// <summary>
	/// Compares the typed code with the install ID digit by digit. Eight '0' characters are
	/// appended so shorter input still yields eight digits, and each character must be a digit for
	/// int.Parse. Digit i must equal algoritmaSayi(i+1, ID digit i); an ID starting with 4 needs a
	/// first digit of (4*2+3)%10 = 1. Eight matches store key 26 and unlock everything; six or
	/// seven reset the attempt count and report a wrong code; fewer, or any try after that, show it
	/// invalid.
	/// </summary>
	public void aktivasyonuTamamla()
	{
		sifreDeneme ++;
		if(sifreDeneme > 1)
		{
			((UnityEngine.UI.InputField)inputField.GetComponent(typeof(UnityEngine.UI.InputField))).text = "Gecersiz şifre";
		}
		else
		{
			int st = 0;
			int rk = 0;
			int dg = 0;
			string tt = string.Empty + kurulumID;
			
			str = ((UnityEngine.UI.InputField)inputField.GetComponent(typeof(UnityEngine.UI.InputField))).text;
			str += "00000000";
			for(int ii = 0; ii < 8; ii ++)
			{
				st = int.Parse(str.Substring(ii,1));
				rk = int.Parse(tt.Substring(ii,1));
				algoritmaSayi(ii+1, rk);

				if(st == nn) dg ++;
			}
			
			if(dg > 7)
			{
				kaydet(26, 26);
				tumTur = true;
				analitGon("Aktivasyon tamamlandı");
				popUpPenKapat(25);
			}
			else
			{
				if(dg > 5)
				{
					sifreDeneme = 0;
					str = "Hatalı şifre";
				}
				else
					str = "Gecersiz şifre";

				((UnityEngine.UI.InputField)inputField.GetComponent(typeof(UnityEngine.UI.InputField))).text = str;
			}
		}
	}


	#endregion



	// Şifre Algoritma

	public void algoSifre(string st)
	{
		// Maps each digit of st through algoritmaSayi by its 1-based position and concatenates the
		// results into str, which algoritMatik shows and copies.
		str = string.Empty;
		int dg = 0;
		int ll = st.Length;
		for(int aa = 0; aa < ll; aa ++)
		{
			dg = int.Parse(st.Substring(aa,1));
			algoritmaSayi(aa+1, dg);
			str = str + nn;
		}
	}

	/// <summary>
	/// Per-position digit map (a*digit + b) mod 10, left in nn; position 5 with digit 7 gives
	/// (28+1)%10 = 9. Positions outside 1–8 leave nn unchanged.
	/// </summary>
	public void algoritmaSayi(int sr, int rk)
	{
		if(sr == 1) nn = (rk*2 + 3)%10;
		else if(sr == 2) nn = (rk*3 + 2)%10;
		else if(sr == 3) nn = (rk*1 + 7)%10;
		else if(sr == 4) nn = (rk*1 + 3)%10;
		else if(sr == 5) nn = (rk*4 + 1)%10;
		else if(sr == 6) nn = (rk*2 + 6)%10;
		else if(sr == 7) nn = (rk*5 + 1)%10;
		else if(sr == 8) nn = (rk*3 + 9)%10;
	}

	/// <summary>
	/// Returns NGUI rich text for a dialog, with [rrggbb]…[-] colour and [b] bold tags, and also
	/// leaves it in str, which popUpEkrani relies on. Codes other than 1, 2, 3, 4 and 10 return str
	/// unchanged.
	/// </summary>
	public string textler(int t)
	{
		string madde = "[a0ff00][b]- [/b][-]";
		string kapi = "[b][a0ff00]                                 T Ü R K Ü  K A P I S I[-][/b]\n\n" +
			"Aşağıdaki üç yöntemden herhangi birisi ile türkülere devam edebilirsiniz\n\n" +
			madde + "Türkülerden 94 ve üzerinde puan alarak kupa sayınızı\n" +
			"12'ye tamamlayın ve kapıyı başarınız ile açın.\n" +
			"________________________________________________________\n\n" +
			madde + "Uygulamayı Facebook hesabınızda paylaşın.\n" +
			"Bu paylaşım işlemi ile kapı açılsın.\n" +
			"________________________________________________________\n\n" +
			madde + "[b]0.99 TL[/b] Ödeme yaparak kapıyı açın.\n";

		if(t == 1) str = "[a0ff00][b]Reklamları Kaldır[/b][-]\nUygulama sponsor reklamlarla desteklenmektedir.\n" +
			"[a0ff00][b]1.99 TL[/b][-] karşılığında reklamları tümüyle kaldırabilirsiniz.\n\n" +
			"Bu ödeme bir defaya mahsus olup\nuygulamayı kaldırsanız dahi hakkınız saklı kalır.";
		else if(t == 2) str = kapi + "Ödeme işlemi bir defaya mahsus olup uygulamayı\n" +
			"cihazınızdan kaldırsanız dahi hakkınız saklı kalır.";
		else if(t == 3) str = kapi + "[ffd700]Alım işleminiz doğrulanamadı![-]\n";
		else if(t == 4) str = "[a0ff00][b]                          Şifre ile Aktivasyon[/b][-]\n\n" +
			"Tüm türküler için alım yaptığınız halde kilit açılmıyorsa\n" +
			"aşağıdaki yolu izleyiniz.\n\n" +
			madde + "Aşağıdaki ID'niz ve mail adresinize gelen GPA ile başlayan\n" +
			"satın alma kodunu mail yolu ile lanroFen'a bildiriniz.\n\n" +
			madde + "lanroFen'tan gelecek şifreyi aşağıdaki giriş alanına yazın ve\n" +
			"tamam butonuna dokununuz.\n\n\n" +
			"ID:[a0ff00][b]B" + kurulumID + "[/b][-]         Şifre:";
		else if(t == 10) str = "[a0ff00]Kilitli Türkü[-]\nÇalarak tamamladığınız her\ntürkü bir sonrakinin açılmasını sağlar.\n\n" +
			"Kilitli türkülere ondan öncekileri\nsırayla çalıp geçtikten sonra erişebilirsiniz";
		return str;
	}

	/// <summary>
	/// Runs on free-play taps: each tap moves anahtar forward only when the fret matches the next
	/// entry of a fixed nine-fret sequence, any other fret resets it to 0, and the ninth match
	/// opens the admin screen.
	/// </summary>
	public void adminEkrani()
	{
		denemeSayisi ++;
		if(anahtar == 0 && gecerliNota == 10) anahtar ++;
		else if(anahtar == 1 && gecerliNota == 11) anahtar ++;
		else if(anahtar == 2 && gecerliNota == 14) anahtar ++;
		else if(anahtar == 3 && gecerliNota == 3) anahtar ++;
		else if(anahtar == 4 && gecerliNota == 4) anahtar ++;
		else if(anahtar == 5 && gecerliNota == 7) anahtar ++;
		else if(anahtar == 6 && gecerliNota == 20) anahtar ++;
		else if(anahtar == 7 && gecerliNota == 21) anahtar ++;
		else if(anahtar == 8 && gecerliNota == 23) adminEkraniAc();
		else 	anahtar = 0;
	}

	/// <summary>
	/// 55 starts the algoritMatik timer; this path also unlocks every song in memory and shows the
	/// input field near the top.
	/// </summary>
	public void adminEkraniAc()
	{	
		anahtar = 55;
		inputField.gameObject.SetActive(true);
		inputField.localPosition = new Vector3(0, 260*scrHeight /800, 0);
		tumTur = true;
		tBitti = true;
		gecilenTNo = 140;
	}

	/// <summary>
	/// Every 50 frames (anahtar 55 up to 105) reads the input field; with at least eight characters
	/// it writes the mapped code to the title label and the clipboard.
	/// </summary>
	public void algoritMatik()
	{
		anahtar ++;
		if(anahtar > 105)
		{
			anahtar = 55;
			string ss = ((UnityEngine.UI.InputField)inputField.GetComponent(typeof(UnityEngine.UI.InputField))).text;
			if(ss.Length> 7)
			{
				algoSifre(ss);
				labelTx("EkranBasligi", "S: " + str);
				UniClipboard.SetText(str);
			}
		}
	}


	#region KOTU OYUN
	/// <summary>
	/// Ends a failed hero run: logs it, stops the notes, resets the running score and opens the
	/// retry popup.
	/// </summary>
	public void kotuOyun()
	{
		analitikGonder(gta() + "(Kötü oyun)");
		heroSonlandir();
		anlikBasari = 50;
		popUpEkrani(22);
	}


	#endregion KOTU OYUN








	//=========================== POP EKRANLARI ========================== \\



	public void popUpEkrani(int en)
	{
		// Fills the shared popup for dialog code en: popUpSet shows it and hides buttons 2–4
		// unless they are needed, each branch then places its buttons and sets str, and
		// popLabeliSet writes str into the message. Buttons must be placed after popUpSet because
		// it hides them; nn holds the common button y of -72.
		ekrNo = en;
		if(!proRek) rekScr.hideBanner();
		nn = -72;
		#region Puanlama Ekranı
		if(ekrNo == 11)
		{
			popUpSet(0,800,300);
			buttonSet("PopBut0",-200,nn, 240, 80, 11, "Şimdi Değil");
			buttonSet("PopBut1",200,nn, 240, 80, 11, "Tamam");
			str = "Uygulamaya Puan Verin?";
		}
        #endregion

        #region Çıkış Ekranı
        if (ekrNo == 12)
        {
            popUpSet(0, 800, 300);
            buttonSet("PopBut0", -200, nn, 240, 80, 11, "Hayır");
            buttonSet("PopBut1", 200, nn, 240, 80, 11, "Evet");
            str = "Uygulamadan Çık?";
        }
        #endregion

        #region Pro Alma Ekranı
        // Ad-removal dialog: a close button in the corner, restore on the left and buy on the
        // right.
        if (ekrNo == 13)
		{
			analitikGonder("Pro alış inceleme");
			popUpSet(0,1160,480);
            nn = -140;
            gn = 250;
            buttonSet("PopBut0", 490, 156, 80, 80, 13, string.Empty);
            buttonSet("PopBut1", -gn, nn, 300, 80, 11, "Daha önce aldım");
            // animaObj is PopBut1 here, so the restore pulse in butonAnimasyonu acts on it.
            animaObj = obj;
            buttonSet("PopBut2", gn, nn, 300, 80, 11, "Reklamları kaldır!");
            // Only its effect on str is used.
            textler(1);
        }
        #endregion

        #region Gizlilik Politikası
        if (ekrNo == 14)
		{
			popUpSet(0,1000,300);
			buttonSet("PopBut0",-200,nn, 240, 80, 11, "Kapat");
			buttonSet("PopBut1",200,nn, 240, 80, 11, "Tamam");
			str = "Privacy Policy (Gizlilik Politikası) sayfasını gör";
		}
        #endregion

        #region Truck Simülatörü
        // Background size 0; popUpSet shows the TruckSim image only for this code.
        if (ekrNo == 15)
		{
			popUpSet(0,0,0);
			buttonSet("PopBut0",-256,-170, 240, 80, 11, "Sonra");
			buttonSet("PopBut1", 256, -170, 240, 80, 11, "Tamam");
			str = string.Empty;
		}
        #endregion

        #region Çalmaya Başlangıç Dersi
        if (ekrNo == 20)
		{
			// PopBut0 is hidden so the only way forward is the Next button.
			popUpSet(666,1000,480);
			gorunmesin(0);
			buttonSet("PopBut1", 300, -150, 240, 80, 11, "Sonraki");
			
	  		// Reset before the first call so page 1 is chosen; its text reaches the label through
	  		// str and popLabeliSet, while later pages write the label directly.
	  		sycMesaj = 0;
			baslamaSunumu();
		}
        #endregion

        #region Nasıl Çalınır Bilgisi
        if (ekrNo == 21)
		{
			popUpSet(666,1000,550);
			gorunmesin(0);
			buttonSet("PopBut1" ,320, -180, 240, 80, 11, "Sonraki");
	  		sycMesaj = 0;
			NasilCalinir();
		}
        #endregion

        #region Türkü Tamamlanmadı
        if (ekrNo == 22)
		{
			popUpSet(0,800,300);
			// Two round buttons at x ±280 with frames behind them: PopBut0 goes back and PopBut1
			// replays.
			ikiButonuSimetrikSet(280);
			str = "\nBu defa olmadı\nYeniden dene";
		}
        #endregion

        #region Türkü Sonu Skoru
        if (ekrNo == 23)
		{
			popUpSet(0,840,420);
			ikiButonuSimetrikSet(280);
			// Sets the rating text in str; popUpSet has already written the score.
			heroBasarisiAl();
		}
        #endregion

        #region Kilitli Türkü
        if (ekrNo == 24)
		{
			popUpSet(666,840,450);
			buttonSet("PopBut0", 220, -140, 240, 80, 11, "Tamam");
			gorunmesin(1);
			textler (10);
		}
        #endregion

        #region Kupa Toplama
        if (ekrNo == 25)
		{
			popUpSet(666,1050,600);
			// All three purchase buttons share x 320.
			nn = 320;
			buttonSet("PopBut0",422,200, 80, 80, 13, string.Empty);
			buttonSet("PopBut1", nn, -40, 290, 80, 11, "Paylaş");
			buttonSet("PopBut2", nn, -146, 290, 80, 11, "Satınal");
			buttonSet("PopBut3", nn, -220, 290, 80, 11, "Daha önce aldım");
			// animaObj is PopBut3, which kontrolBaslat pulses and kontrolSon relabels.
			animaObj = obj;
			textler(2);

		}
        #endregion

        #region Şifre
        if (ekrNo == 26)
		{
			popUpSet(666,1050,600);
			nn = -164;
			inputField.gameObject.SetActive(true);

			((UnityEngine.UI.InputField)inputField.GetComponent(typeof(UnityEngine.UI.InputField))).text = string.Empty;
			// Places the input field in screen-height units: at 800 px height, -164*0.947 gives
			// about -155.
			inputField.localPosition = new Vector3(0, nn*0.947f *scrHeight/800, 0);
			buttonSet("PopBut0",422,200, 80, 80, 13, string.Empty);
			buttonSet("PopBut1", 300, nn, 200, 80, 11, "Tamam");
			textler (4);

		}
        #endregion

        #region Favoriler
        if (ekrNo == 28)
		{
			popUpSet(666,880,350);
			buttonSet("PopBut0",350,100, 80, 80, 13, string.Empty);
			buttonSet("PopBut1", -230, nn, 300, 80, 11, "Tümünü temizle");
			buttonSet("PopBut2", 230, nn, 300, 80, 11, "Hazırı yükle...");
			// Leaves the favorite count in gn for the message below.
			favoriSayisi();
			str = "[ffd700]Listenizde [i][b]" + gn + "[/b][/i] türkü bulunmaktadır.\n" + 
			"Favori listenizi buradan resetleyebilirsiniz[-]";
		}
        #endregion

        #region Hazır Favori Liste
        if (ekrNo == 29)
		{
			popUpSet(666,680,240);
			// 11 turns on touch dragging so the list scrolls vertically with a fling.
			obAnimas = 11;
			hazirFavListesi();
			// The list text must go into the lyrics label while str still holds it; str is then
			// reused for the popup message.
			sozlerYenidenSet(1,560,1600);
			posX = - 360; posY = - 700;
			textPano.localPosition = new Vector3(posX, posY, 666);
			
			nn = -50;
			buttonSet("PopBut0",-170,nn, 200, 80, 11, "Vazgeç");
			buttonSet("PopBut1", 170, nn, 200, 80, 11, "Yükle");
			str = "[ffd700]Hazır listeyi\nfavori listeniz olarak yükleyin?[-]";
		}
        #endregion

        popLabeliSet();
	}

	/// <summary>
	/// Writes str into the message at font size 40, centred at y 50, then moves it lower for the
	/// score popup and left-aligns it for the trophy and activation popups.
	/// </summary>
	public void popLabeliSet()
	{
		labelTx("popUpMetin", str);
		obj.GetComponent<UILabel>().fontSize = 40;
		obj.GetComponent<UILabel>().pivot = UIWidget.Pivot.Center;
		objPosA(0,50);
		// ek ayarlar
		if(ekrNo == 23) objPosA(0,-120);
		else if(ekrNo == 25) labSet2526();
		else if(ekrNo == 26) labSet2526();
	}

	/// <summary>
	/// Left-aligned, smaller text starting at x -456 for the long purchase and activation texts.
	/// </summary>
	public void labSet2526()
	{
		obj.GetComponent<UILabel>().fontSize = 28;
		obj.GetComponent<UILabel>().pivot = UIWidget.Pivot.Left;
		objPosA(-456,4);
	}

	/// <summary>
	/// Places the frames and both round buttons at -x and x.
	/// </summary>
	public void ikiButonuSimetrikSet(int x)
	{ 	ikiCerceveSet(x);
		buttonSet("PopBut0",-x,0, 80, 80, 13, string.Empty);
		buttonSet("PopBut1",x,0, 80, 80, 22, string.Empty);
	}
	/// <summary>
	/// Frames are found by name, so the popup must be active when this runs.
	/// </summary>
	public void ikiCerceveSet(int x)
	{
		GameObject.Find("Cerceve1").transform.localPosition = new Vector3(-x,0,0);
		GameObject.Find("Cerceve2").transform.localPosition = new Vector3(x,0,0);
	}

	/// <summary>
	/// Shows dimmer and popup at depth z and moves the popup 270 right only for the ready list. It
	/// resizes the background, shows the TruckSim image only for code 15, clears title and score
	/// unless code 23, and parks the frames at x 1600 except for codes 22 and 23. PopBut2 and
	/// PopBut3 stay hidden unless the dialog uses them, and PopBut4 is always hidden here.
	/// </summary>
	public void popUpSet(int z, int w, int h)
	{
		araPerde.gameObject.SetActive(true);
		mnPopUp.gameObject.SetActive(true);
		Vector3 pz = araPerde.localPosition; pz.z = z; araPerde.localPosition = pz;
		pz = mnPopUp.localPosition; pz.z = z; mnPopUp.localPosition = pz;
		if(ekrNo == 29) ff = 270; else ff = 0;
		pz = mnPopUp.localPosition; pz.x = ff; mnPopUp.localPosition = pz;
		objEbat("popUpArkalik",w,h);
		if(ekrNo == 15) objEbat("TruckSim",1000,426); else objEbat("TruckSim",0,0);

		str = string.Empty;
		if(ekrNo == 23) str = "Türkü Tamamlandı!";
		labelTx("PupBaslik", str);
		if(ekrNo == 23) heroSkoruAl(); else labelTx("PuanLab", string.Empty);
		if(ekrNo != 22 && ekrNo != 23) ikiCerceveSet(1600);
		if(ekrNo != 13 && ekrNo != 25 && ekrNo != 28) gorunmesin(2);
		if(ekrNo != 25) gorunmesin(3);
		gorunmesin(4);

	}

	/// <summary>
	/// Clears the button's text and parks it at y 1800, off the popup; obj is left on that button.
	/// </summary>
	public void gorunmesin(int n)
	{
		buttonTx("PopBut" + n, string.Empty);
		Vector3 gp = obj.localPosition;
		gp.y = 1800;
		obj.localPosition = gp;
	}

	/// <summary>
	/// Action of PopBut1 by dialog code.
	/// </summary>
	public void popBut1Gorevleri()
	{
		if(ekrNo == 11) puanlamayaGit();
        if (ekrNo == 12) cikisiOnayla();
        if (ekrNo == 13) proAlmistim();
		if(ekrNo == 14) privacyPolicyGit();
		if(ekrNo == 15) TruckSimulatoreGit();
		if(ekrNo == 20) baslamaSunumu();
		if(ekrNo == 21) NasilCalinir();
        if (ekrNo == 22) turkuYenidenCal();
        if (ekrNo == 23) turkuYenidenCal();
        if (ekrNo == 25) facedePaylas();
		if(ekrNo == 26) aktivasyonuTamamla();
		if(ekrNo == 28) favorilerReset(1);
		if(ekrNo == 29) favorilerReset(2);
	}

	/// <summary>
	/// Action of PopBut2: buy ad removal, buy all songs, or open the ready favorites list.
	/// </summary>
	public void popBut2Gorevleri()
	{
        if (ekrNo == 13) proAl();
		if(ekrNo == 25) turkuleriAl();
		if(ekrNo == 28) popUpEkrani(29);
	}
	public void popBut3Gorevleri()
	{
		if(ekrNo == 25) kontrolBaslat();
	}
	public void popBut4Gorevleri()
	{
		if(ekrNo == 25) popUpEkrani(26);
	}

	/// <summary>
	/// Closes any popup. ekrNo is set to en first; codes above 19 then rebuild the song list, which
	/// sets ekrNo to 3, and 23 also scrolls to a newly unlocked song. Lower codes such as 1 or 3
	/// keep ekrNo at en. Animations stop and the dimmer, popup, lyrics and input field are hidden.
	/// </summary>
	public void popUpPenKapat(int en)
	{
		ekrNo = en;
		if(en > 19) turLisEkrOlustur();
		if(en == 23) gectiListeKaydir();
		sycKontrol = 0; obAnimas = 0;
		araPerde.gameObject.SetActive(false);
		mnPopUp.gameObject.SetActive(false);
		textPano.gameObject.SetActive(false);
		inputField.gameObject.SetActive(false);

	}


	/// <summary>
	/// Closes the popup back to the entry screen before opening the URL.
	/// </summary>
	public void puanlamayaGit()
	{
		popUpPenKapat(1);
		analitikGonder("Puanlamaya gidildi");
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lanrofen.baglamahero");
	}

	public void privacyPolicyGit()
	{
		popUpPenKapat(1);
		Application.OpenURL("http://appreviewdesk.com/app/ios-Baglama-Hero#seventh");
	}

	public void TruckSimulatoreGit()
	{
		popUpPenKapat(1);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lanrofen.cargosimulatorturkey");
		analitikGonder("Truck Simulator");
	}


	public void cikisiOnayla()
	{
		analitikGonder("Çıkış yapıldı");
		Application.Quit();
	}

	/// <summary>
	/// Restarts the same song in hero mode and hides the popup directly, without popUpPenKapat, so
	/// the list is not rebuilt.
	/// </summary>
	public void turkuYenidenCal()
	{
		turkuSet(5);
		araPerde.gameObject.SetActive(false);
		mnPopUp.gameObject.SetActive(false);
	}

	/// <summary>
	/// Advances the welcome tutorial one page per call; after page 6 geriButton closes it to the
	/// list.
	/// </summary>
	public void baslamaSunumu()
	{
		sycMesaj ++;
		if(sycMesaj == 1) str = "[a0ff00]Bağlama Hero'ya Hoşgeldiniz![-]\n\n" + 
			" Uygulamada birçok türküyü dinleme ve\n" + 
			"gerçek notalarıyla çalma imkanı bulacaksınız.\n" +
			"\nModları kısaca tanıyalım.";
		else if(sycMesaj == 2) str = "[a0ff00]Serbest Çalma Modu[-]\n\nBu ekrana girerek\n" +
			"zaman ölçütü olmaksızın bağlama\n" +
			"çalma egzersizleri yapabilirsiniz.\n";

		else if(sycMesaj == 3) str = "[a0ff00]Dinleme ve Pratik Yapma Modu[-]\n" +
			"Liste ekranında kulaklık simgesine\n" +
			" dokunduğunuzda seçili türkü çalmaya başlar." + 
			"\n\nTürküyü dinlerken anlık olarak notaları görebilir\n" +
			"tempo ayarı ve ritim tercihi yapabilir,\n" +
			"türkü sözlerine ulaşabilirsiniz.";

		else if(sycMesaj == 4) str = "[a0ff00]Hero Çalma Modu[-]\n\n" +
			"Türkü ismine dokunduğunuzda Hero Modu açılır.\n\n" +
			"Dökülen notalar bağlama koluna yaklaştığında \n " +
			"kol üzerine dokunarak türküyü çalabilirsiniz.";

		else if(sycMesaj == 5) str = "[a0ff00]Hero Çalma Modu[-]\n\n" +
			"Her türkünün sonunda çalma temponuza ve\n" +
			"performansınıza bağlı olarak skorunuz hesaplanır.\n" +
			"Güzel skorlar için yeni türküleri\n" +
			"çalmadan önce dinlemenizi öneririz.";

		else if(sycMesaj == 6) 
		{
			str = "[a0ff00]Başlayalım![-]" +
				"\nİlk türkümüz Sarı Gelin." +
				"\nİyi eğlenceler.";
			buttonTx("PopBut1", "Başla!");
		}
		
		if(sycMesaj > 6) geriButton();
		else if(sycMesaj > 1) labelTx("popUpMetin", str);
	}


	/// <summary>
	/// Advances the help dialog one page per call; after page 8 geriButton closes it to the list.
	/// </summary>
	public void NasilCalinir()
	{
		sycMesaj ++;
		string sri = "[ffd700]";
		if(sycMesaj == 1) str = "[b][a0ff00]BAĞLAMA HERO[-][/b]\n\n" + 
			"Uygulamada bir çok türküyü dinleme ve\n" + 
			"gerçek notalarıyla çalma imkanı bulacaksınız.\n" +
			"\nTürkü ismine dokunarak Hero Çalma Moduna,\n" +
			"kulaklık simgesine dokunarak Dinleme/Pratik Yapma\n" +
			"Moduna geçebilirsiniz";

		else if(sycMesaj == 2) str = sri + "Hero Çalma Modu[-]\n\n" +
			"Türkü ismine dokunduğunuzda bu mod açılır.\n\n" +
			"Gelen notalar bağlama kolu üzerine yaklaştığında\n" +
			"notaya dokunarak çalmayı hedefleyin.\n\n" +
			"Tamamlanan her türkü bir sonrakini açacaktır.";

		else if(sycMesaj == 3) str = sri + "Dinleme/Pratik Yapma Modu[-]\n\n" +
				"Dinleme modunda ekrana dokunmadığınız\nsürece türkü normal akışında çalmayı sürdürür.\n" +
				"\nSaz kolu üzerine dokunduğunuzda ise\norkestra ve  saz sesi kesilir.\n" + 
				"Sadece sizin dokunuşlarınız ses verecektir.";

		else if(sycMesaj == 4) str = sri + "Dinleme/Pratik Yapma Modu[-]\n\n" +
				"Bu şekilde nota yerleri\nsize gösterilirken zamanında doğru yere\n dokunarak türküyü düzgün şekilde çalabilirsiniz\n\n" +
				"Pratik yapmayı bırakmanız halinde\ntürkü normal akışında çalmaya devam edecektir";

		else if(sycMesaj == 5) str = sri + "Bölüm Sabitleme[-]\n\n" +
				"Pratik yaparken bir bölüm simgesine dokunarak\ntürkünün o bölümünü tekrarlı çaldırabilirsiniz.\n" +
				"Böylelikle o bölüm üzerinde\ndaha rahat çalışmanız mümkün olacaktır.\n" +
				"Zorlandığınızda kaplumbağa simgesine\ndokunarak tempoyu yavaşlatın.";

		else if(sycMesaj == 6) str = sri + "Büyüklük Ayarı[-]\n\n" + 
				"Notalara daha kolay dokunabilmek için\nüç farklı büyüklük ayarı mevcuttur." +
				"\n\nParçaya göre hangi boy daha uygun ise" +
				"\no boyda çalışmanız başarınızı artıracaktır.";

			else if(sycMesaj == 7) str = sri + "Skorunuz[-]\n\n" +
				"Her türkünün sonunda çalma temponuza ve\nperformansınıza bağlı olarak skorunuz hesaplanır.\n\n" +
				"Güzel skorlar için yeni türküleri\nçalmadan önce dinlemenizi öneririz.";
			else if(sycMesaj == 8) 
		{
			str = sri + "Türküler Tamamlandığında[-]\n\n" +
				"Tüm türküleri çalarak tamamladığınızda\n" +
				"dilediğiniz türküleri ya da oyun havalarını seçerek\n" +
				"kendi favori listenizi oluşturabilir, listenizi veya\n" +
				"tüm türküleri kesintisiz olarak çaldırabilirsiniz.";
			buttonTx("PopBut1", "Tamam");
		}
		
		if(sycMesaj > 8) geriButton();
		else if(sycMesaj > 1) labelTx("popUpMetin", str);
	}



	#region İSİM SÖZLER ORTAK BÖLÜM ========================================
	#region Giriş Ekranı
	/// <summary>
	/// Shows the entry screen, building it only on the first visit; mevcutsa reactivates it
	/// afterwards.
	/// </summary>
	public void girisEkrOlustur()
	{
		ekrNo = 1;

		listeEkraniKapat();
		if(!proRek) rekScr.hideBanner();
		if(mnSaz) mnSaz.gameObject.SetActive(false);
		if(mnOrtak) mnOrtak.gameObject.SetActive(false);
		
		if(mevcutsa(mnGrs)) return;
		mngirisOlustur();
	}

	/// <summary>
	/// Hides the list screen and its disk panel and restores the orthographic camera.
	/// </summary>
	public void listeEkraniKapat()
	{
		diskPanel.SetActive(false);
		cmr.orthographic = true;
		if(mnListe) mnListe.gameObject.SetActive(false);
	}

	/// <summary>
	/// Lays out the entry screen: two images, then buttons with codes 201–206. Button positions
	/// depend on proRek, and ProAl is created only while ads are shown. The second image height
	/// comes from yatayiHizala(234), which is 234 at 1280×800.
	/// </summary>
	public void mngirisOlustur()
	{
		mnGrs = (Transform)Instantiate(panel, Vector3.zero, Quaternion.identity);
		menuSet(mnGrs);
		
		int boy = 170;
		resimEkle(mnGrs, 0, 200, 4.527f*boy, boy, 0);
		boy = (int)yatayiHizala(234);
		resimEkle(mnGrs, 0, -50, 5.3f*boy, boy, 1);
		
		if(proRek) ff = 250; else ff = 90;
		butClcEkle(mnGrs, 240, 87.6f, 201, 4); objPosB((int)ff, -200); obj.name = "SazCal";
		if(proRek) ff = -100; else ff = -180;
		butClcEkle(mnGrs, 240, 87.6f, 202, 5); objPosB((int)ff, -200); obj.name = "TurLis";
		if(!proRek) {butClcEkle(mnGrs, 240, 87.6f, 203, 6); objPosB(360, -200); obj.name = "ProAl";}

butClcEkle(mnGrs, 154, 51, 204, 7); objPosB(-530,350);
butClcEkle(mnGrs, 156, 30, 205, 41); objPosB(540,360);
// Kept so FixedUpdate can pulse it.
butClcEkle(mnGrs, 578, 84, 206, 42); objPosB(-100,340); TruckSimBut = obj;
	}
	#endregion



	#region SAZ POP EKRANI 2, 3, 4, 5
	/// <summary>
	/// Builds the instrument screen: 15 transparent guide lines, 15 falling notes parked at y 1400,
	/// the neck image named Baglama, and the finger marker with its rotated note label, parked at x
	/// 2200. sazBoyuSet then applies size mode 1.
	/// </summary>
	public void sazMnOlustur()
	{
		mnSaz = (Transform)Instantiate(panel, Vector3.zero, Quaternion.identity);
		menuSet(mnSaz);
		
		int ii = 0;
		for(ii = 0; ii < ucNotSay; ii++) 
		{
			resimEkle(mnSaz, 0, 40, 8, 400, 2);// çizgiler
			((UITexture)obj.GetComponent(typeof(UITexture))).color = new Color(1,1,1,0);
			klavuzCizgi[ii] = obj;
		}
		
		for(ii = 0; ii < ucNotSay; ii++)
		{
			resimEkle(mnSaz, 0, 1400, 46, 46, 9);//notalar
			ucanNota[ii] = obj;
		}
		
		int sazBoy = 480;
		resimEkle(mnSaz, 0, -180, 5.3f* sazBoy, sazBoy, 1);//saz
		Vector3 ea = obj.eulerAngles;
		ea.z = -0.07f;
		obj.eulerAngles = ea;
		obj.name = "Baglama";

		resimEkle(mnSaz, 0, 2200, 60, 60, 10); parmak = obj;
			labelEkle(parmak, 0, 36, 100, 60, 32);//NA
			obj.GetComponent<UILabel>().pivot = UIWidget.Pivot.Left;
			ea = obj.eulerAngles;
			ea.z = 90;
			obj.eulerAngles = ea;
			objPosA(0, 36);
			ntAdi = obj;

		sazBoyuSet();	//büyük küçük ayarı

	}
	/// <summary>
	/// Cycles the size and shows it on the size button, and in the playing screens also on GrupA5
	/// for 90 fixed steps.
	/// </summary>
	public void sazBoyuDegistir()
	{
		sazBoyuSet();
		buttonTx("SazBoyu", "" + sbModu);
		if(ekrNo == 4 || ekrNo == 5)
		{
			sycMsjSuresi = 90;
			buttonTx("GrupA5", "Boy: " + sbModu);
		}
	}
	/// <summary>
	/// Sets scale 1, 1.3 or 1.6 with a matching pan target, adjusts it for aspect, hides the
	/// finger, and rebuilds perdeCizgileri from the base table each call so scaling never
	/// compounds; mode 2 at 1280×800 turns 799 into 1038.
	/// </summary>
	public void sazBoyuSet()
	{
		sbModu++;
		if(sbModu > 3) sbModu = 1;
		if(sbModu == 1) {sazBuyuklugu = 1f; sazX = -160;}
		if(sbModu == 2) {sazBuyuklugu = 1.3f; sazX = 20;}
		if(sbModu == 3) {sazBuyuklugu = 1.6f; sazX = 160;}
		
		
		sazBuyuklugu = yatayiHizala(sazBuyuklugu);
		parmakDisari();
		ntAdi.localPosition = new Vector3(0, 36 * sazBuyuklugu, 0);

		obj = GameObject.Find("Baglama").transform;
		obj.localScale = Vector3.one * sazBuyuklugu;
		
		// Base fret lines for scale 1; gecerliNotayiBul and perdeX need them in descending order.
		perdeCizgileri = new int[]{ 799, 752, 655, 593, 550, 469, 424, 381, 297, 223, 174, 134, 77, 42, 5, -52, -98, -123, -162, -197, -223, -250, -298, -337, -389, -432, -474, -516};
		//orjinal tel pozisyonları yapıya göre dizi değeri
		for(int iii = 0; iii < perdeCizgileri.Length; iii ++) perdeCizgileri[iii] = (int)(perdeCizgileri[iii] * sazBuyuklugu);
	}


	#endregion



	#region LİSTE POPUP EKRANI 3
	/// <summary>
	/// Builds the list overlay at depth 2: title, favorite icon and eight buttons created at y 1600
	/// and then placed. Their codes are 10 back, 11 listen, 12 hero, 0 trophy count, 140 favorite
	/// toggle with the score label, 141 play favorites, 142 reset favorites and 14 help. ListeBut3,
	/// 5 and 6 stay off-screen until kupaSayisiGoster or tBitti move them.
	/// </summary>
	public void listeMenusuOlustur()
	{
		mnListe = (Transform)Instantiate(panel, Vector3.zero, Quaternion.identity);
		mnListe.gameObject.GetComponent<UIPanel>().depth = 2;
		menuSet(mnListe);
		
		mnListe.localPosition = new Vector3(0, 0, 666);

			labelEkle(mnListe, 180, 380, 1200, 100, 56);
			obj.GetComponent<UILabel>().trueTypeFont = (Font)Resources.Load("Font/banksb26");
			obj.GetComponent<UILabel>().text = "[i][a0ff00]Dinle / Çal[-][/i]";
			obj.GetComponent<UILabel>().spacingX = 7;
		resimEkle(mnListe, -270, 70, 40, 40, 39); favRes = obj;
		favRes.GetComponent<UITexture>().mainTexture = null;
		int notaSay = 0;
		for(int ii = 0; ii < 8; ii++)
		{
			if(ii == 0) {ff = 60; nn = (int)ff; gn = 10; notaSay = 13;}
			if(ii == 1) {ff = 140; nn = (int)ff; gn = 11; notaSay = 35;}
			if(ii == 2) {ff = 140; nn = (int)ff; gn = 12; notaSay = 36;}
			if(ii == 3) {ff = 70; nn = (int)ff; gn = 0; notaSay = 26;}
			if(ii == 4) {ff = 70; nn = (int)ff; gn = 140; notaSay = 11;}
			if(ii == 5) {ff = 420; nn = 100; gn = 141; notaSay = 11;} // fv anlık oyna
			if(ii == 6) {ff = 180; nn = 100; gn = 142; notaSay = 11;} // fv liste temizleme
			if(ii == 7) {ff = 60; nn = (int)ff; gn = 14; notaSay = 24;}

			butClcEkle(mnListe, ff, nn, gn, notaSay);
			Vector3 lp = obj.localPosition;
			lp.y = 1600;
			obj.localPosition = lp;
			
			if(ii == 0) 
			{
				objPosB(560, 340); 
				((BoxCollider)obj.GetComponent(typeof(BoxCollider))).size = new Vector3(ff * 1.5f, ff * 1.5f, 0); 
			}
			if(ii == 1) objPosB(560, -220);
			if(ii == 2) objPosB(560, -50);
			if(ii == 3) 
			{
				butLabSet(string.Empty, 0, 0, Color.white, 50, "Font/banksb26");	
				((UIWidget)obj.GetComponentInChildren(typeof(UILabel))).pivot = UIWidget.Pivot.Left;
				Transform kt = ((UITexture)obj.GetComponentInChildren(typeof(UITexture))).transform;
				Vector3 kp = kt.localPosition;
				kp.x = -45;
				kt.localPosition = kp;
			}
			if(ii == 4)
			{
				butLabSet(string.Empty, 0, 0, Color.white , 50, "Font/banksb26");	
				((BoxCollider)obj.GetComponent(typeof(BoxCollider))).size = new Vector3(ff * 2.5f, ff * 1.5f, 0);
				((UITexture)obj.GetComponentInChildren(typeof(UITexture))).mainTexture = null;
				objPosB(-180, 70);
				// Kept as the score board that puanBoardSet updates.
				turBilgisi = obj;
			}
			if(ii == 5)
			{
				butLabSet("[ffd700]Favorilerimi Çal[-]", 0, 0, Color.white , 40, "Font/banksb26");	
				Vector3 le = obj.eulerAngles;
				le.z = 90;
				obj.eulerAngles = le;
			}
						
			if(ii == 6)
			{
				butLabSet("[ffd700]Reset[-]", 0, 0, Color.white , 40, "Font/banksb26");	
				Vector3 le = obj.eulerAngles;
				le.z = 90;
				obj.eulerAngles = le;
			}

			if(ii == 7) objPosB(470, 340);
			obj.name = "ListeBut" + ii;
		}
	}

	#endregion LİSTE POPUP EKRANI


	#region  DİNLE ÖĞREN POP EKRANI
	/// <summary>
	/// Builds the listen/practice controls: a countdown label, GrupA1–9 sending codes 31–39,
	/// section buttons 1–14 sending 51–64 (index 0 unused), two bars, and the early-skip button
	/// ErkenGec with code 9, parked at y 1600.
	/// </summary>
	public void dinleOgrenOlustur()
	{
		mnDinOgr = (Transform)Instantiate(panel, Vector3.zero, Quaternion.identity);
		menuSet(mnDinOgr);
		
		labelEkle(mnDinOgr, 0, 150, 300, 100, 100);//ANLIK DURUM
		obj.GetComponent<UILabel>().trueTypeFont = (Font)Resources.Load("Font/banksb26");
		obj.name = "GerisayLab";
		int ii = 1;
		for(; ii < 10; ii++) 
		{
			// GrupA5, the middle button, is larger; it carries the tempo and message text.
			ff = 50; if(ii == 5) ff = 60;
			nn = 13 + ii;
			if(ii == 9) nn = 39;
			butClcEkle(mnDinOgr, ff, ff, 30 + ii, nn);
			obj.name = "GrupA" + ii;
			((BoxCollider)obj.GetComponent(typeof(BoxCollider))).size = new Vector3(1.5f*ff, 1.5f*ff, 0);
			if(ii == 4)
			{
				int ang = 180;
				Vector3 ea = obj.eulerAngles;
				ea.z = ang;
				obj.eulerAngles = ea;
			}
			if(ii == 5) butLabSet(string.Empty, 0, -46, Color.white , 26, "Font/banksb26");//REC PLAY
			if(ii == 8) butLabSet(string.Empty, 0, -46, Color.white , 26, "Font/banksb26");//PRC PAŞA
		}
		for(ii = 1;ii < 15; ii++)
		{
			ff = 50;
			butClcEkle(mnDinOgr, ff, ff, ii+50, 27); obj.GetComponentInChildren<UILabel>().text = string.Empty+ ii;
			obj.localScale = Vector3.one;
			bolumBut[ii] = obj;
		}
		ilerlemeBarOlustur();
		anlikBarOlustur();
		
		ff = 60;
		butClcEkle(mnDinOgr, ff, ff, 9, 34);
		((BoxCollider)obj.GetComponent(typeof(BoxCollider))).size = new Vector3(1.6f*ff, 1.6f*ff, 0);
		butLabSet("Geç", 0, -50, Color.white, 32, "Font/banksb26");
		objPosB(560, 1600);
		obj.name = "ErkenGec";
	}
	
	#endregion







	#region ORTAK POP EKRANI 

	/// <summary>
	/// Lays GrupA1–9 in a row 110 apart. Before all songs are done GrupA4, 6 and 9 sit off-screen
	/// at y 1600, and hero play also hides GrupA1. With tBitti outside hero play the outer buttons
	/// spread by another 120, so GrupA1 sits at -450 before aspect scaling.
	/// </summary>
	public void butonYerleri()
	{
		int ix = 0;
		gn = 110;
		if(tBitti) ix = 120;
		for(int ii = 1; ii < 10; ii ++)
		{
			nn = 300;
			if(!tBitti)
			{
				if(ii == 4) nn = 1600;
				if(ii == 6) nn = 1600;
				if(ii == 9) nn = 1600;
			}
			if(ekrNo == 5)
			{
				ix = 0;
				if(ii == 1) nn = 1600;
				if(ii == 4) nn = 1600;
				if(ii == 6) nn = 1600;
				if(ii == 9) nn = 1600;
			}
					
					
			if(ii == 1) objePos("GrupA" + ii, -gn*3 - ix, nn);
			else if(ii == 2) objePos("GrupA" + ii, -gn*2 - ix, nn);
			else if(ii == 3) objePos("GrupA" + ii, -gn - ix, nn);
			else if(ii == 4) objePos("GrupA" + ii, -gn, nn);
			else if(ii == 5) objePos("GrupA" + ii, 0, nn);
			else if(ii == 6) objePos("GrupA" + ii, gn, nn);
			else if(ii == 7) objePos("GrupA" + ii, gn + ix, nn);
			else if(ii == 8) objePos("GrupA" + ii, gn*2 + ix, nn);
			else if(ii == 9) objePos("GrupA" + ii, gn*3 + ix, nn);
		}
	}
	
	/// <summary>
	/// Builds the header shared by free play and song play: title label, back button (code 10) and
	/// size button (code 20).
	/// </summary>
	public void ortakMnOlustur()
	{
		mnOrtak = (Transform)Instantiate(panel, Vector3.zero, Quaternion.identity);
		menuSet(mnOrtak);

		labelEkle(mnOrtak, 0, 380, 1200, 100, 56);
		obj.GetComponent<UILabel>().trueTypeFont = (Font)Resources.Load("Font/banksb26");
		obj.name = "EkranBasligi";

		ff = 60;
		butClcEkle(mnOrtak, ff, ff, 10, 13);objPosB(550, 340); ((BoxCollider)obj.GetComponent(typeof(BoxCollider))).size = new Vector3(1.5f*ff, 1.5f*ff, 0);
		obj.name = "GeriButonu";

		butClcEkle(mnOrtak, ff, ff, 20, 40);
		objPosB(-550, 340); butLabSet("1", 8, 11, Color.white, 26, "Font/banksb26");
		((BoxCollider)obj.GetComponent(typeof(BoxCollider))).size = new Vector3(1.5f*ff, 1.5f*ff, 0);
		obj.name = "SazBoyu";
	}
	
	/// <summary>
	/// Opens the song list: stops playback, shows a banner and, with 20% chance, an interstitial
	/// while ads are on, hides the other screens and switches to a perspective camera. Returning
	/// from listening with every song done recentres on the current song, and on the first launch
	/// the tutorial opens if it has not run this session.
	/// </summary>
	public void turLisEkrOlustur()
	{
		yuru = 0;
		favoriCal = false;
		analitikGonder("Liste");
		if(!proRek)
		{
			if(UnityEngine.Random.Range(0f,1f) < 0.2f) rekScr.showInterstitial();
			rekScr.showBanner();
		}


		diskPanel.SetActive(true);
		mnGrs.gameObject.SetActive(false);
		if(!mevcutsa(mnListe)) listeMenusuOlustur();
		
		if(mnSaz) {mnSaz.gameObject.SetActive(false);}
		if(mnOrtak) {mnOrtak.gameObject.SetActive(false);}
		if(mnDinOgr) mnDinOgr.gameObject.SetActive(false);
		if(tBitti)
		{
			nn = -600;
			objePos("ListeBut5", nn, -120);
			objePos("ListeBut6", nn, 300);
		}
		
		cmr.orthographic = false;
		listeButDuzenle();
		puanBoardSet();
		kupaSayisiGoster();
		if(ekrNo == 4 && tBitti) listeyiDondur(tkNo);
		ekrNo = 3;
		if(sycMesaj == 0 && visSayisi < 2)popUpEkrani(20); // Ders verme

	}

	/// <summary>
	/// Counts songs with a score of at least kupaLim; only a positive count moves ListeBut3
	/// on-screen showing ": n".
	/// </summary>
	public void kupaSayisiGoster()
	{
		int hp = 0;
		for(int ii = 1; ii < 141; ii ++)
		{
			if(turkuPuani[ii] >= kupaLim) hp ++;
		}
		if(hp > 0)
		{
			objePos("ListeBut3", 560, 150);
			((UILabel) obj.GetComponentInChildren(typeof(UILabel))).text = ": " + hp;
		}
	}

	/// <summary>
	/// Loads best scores from keys 1001–1140; missing keys read 0.
	/// </summary>
	public void puanListesiniAl()
	{
		for(int ii = 1; ii < 141; ii ++) turkuPuani[ii] = oku(1000 + ii);
	}

	#region TUR SAYISI ==============================================

	/// <summary>
	/// Turns the scroll offset into a song number: rows are 60 units apart, so y 125 gives
	/// round(2.08)+1 = 3; the result is clamped to 1..140 and the board only redraws on a change.
	/// </summary>
	public void turkuNoGuncelle()
	{
			int obYer = (int)(Mathf.Round(kayanMenu.localPosition.y/60)+1);
			obYer = Mathf.Clamp(obYer, 1, toptursay);
			if(obYer != tkNo)
			{
				tkNo = obYer;
				puanBoardSet();
			}
	}
	/// <summary>
	/// For unlocked songs shows the best score, padded so two- and three-digit scores align, "--"
	/// for 0, red below 40 and the trophy texture at kupaLim or more; locked songs show nothing.
	/// With all songs done it also sets the favorite icon.
	/// </summary>
	public void puanBoardSet()
	{
		
		if(tkNo <= gecilenTNo)
		{
			ff = turkuPuani[tkNo];
			str = string.Empty;
			if(ff < 100) str = str + "  ";
			str = str + "         ";
			
			if(ff >= kupaLim)
			{
				str = str + ff;
				((UITexture)turBilgisi.GetComponentInChildren(typeof(UITexture))).mainTexture = bRes[26];
			}
			else 
			{
				((UITexture)turBilgisi.GetComponentInChildren(typeof(UITexture))).mainTexture = bRes[27];
				if(ff == 0) str = str + "--";
				else if(ff >= 40) str = str + ff;
				else str = str + "[ff0000]" + ff + "[-]";
			}
		}
		else 
		{
			((UITexture)turBilgisi.GetComponentInChildren(typeof(UITexture))).mainTexture = null;
			str = string.Empty;
		}
		((UILabel) turBilgisi.GetComponentInChildren(typeof(UILabel))).text = str;
		
		// Favoriler
		
		if(tBitti)
		{
			// Favorite keys hold 0 when never set, which falls back to the built-in preset list, 1
			// for removed and 2 for added.
			nn = oku(2000 + tkNo); // favori
			
			if(nn == 0) favoriListesi(tkNo); 
			else if(nn < 2) nn = 0;
			
			
			
			if(nn != 0)favRes.GetComponent<UITexture>().mainTexture = bRes[39];
			else favRes.GetComponent<UITexture>().mainTexture = null;
		}
	}


	#endregion

	/// <summary>
	/// Numbers and relabels the list rows in the order of the UIGrid children: row i at y
	/// -60*(i-1), ID i, text "i.name", grey when locked. tAdi needs at least as many names as there
	/// are rows.
	/// </summary>
	public void listeButDuzenle()
	{
		GameObject grd = GameObject.Find("UIGrid");
		int ii = 1;
		Transform bt;
		foreach(Transform child in grd.transform)
		{
			bt = child as Transform;
			int prY = -60 * ii + 60;
			Vector3 bp = bt.localPosition;
			bp.y = prY;
			bt.localPosition = bp;
			bt.gameObject.GetComponent<UIDragScrollView>().ID = ii;
			str = string.Empty + ii + "." + tAdi[ii];
			bt.GetChild(0).gameObject.GetComponent<UILabel>().text = str;

			bt.GetChild(0).gameObject.GetComponent<UILabel>().fontSize = 36;
			bt.GetChild(0).gameObject.GetComponent<UILabel>().trueTypeFont = (Font)Resources.GetBuiltinResource(typeof(Font), "Arial.ttf");
			if(ii > gecilenTNo) bt.GetChild(0).gameObject.GetComponent<UILabel>().color = new Color(0.4f,0.4f,0.4f);
			else bt.GetChild(0).gameObject.GetComponent<UILabel>().color = new Color(1,1,1);
			ii ++;
		}
	}
	/// <summary>
	/// Scrolls forward only when the song just scored sits right below the unlock frontier.
	/// </summary>
	public void gectiListeKaydir()
	{
		if(gecilenTNo - tkNo == 1) listeyiDondur(gecilenTNo);
	}
	/// <summary>
	/// List buttons are named "TurkuButon (k)" with k = song - 1; clicking its centring component
	/// centres the list on it, and nothing happens if no such object is found.
	/// </summary>
	public void listeyiDondur(int n)
	{
		if(GameObject.Find("TurkuButon (" + (n-1) + ")"))
		{
			GameObject kb = GameObject.Find("TurkuButon (" + (n-1) + ")");
			((UICenterOnClick)kb.GetComponent(typeof(UICenterOnClick))).clicklendi();
		}
	}

	/// <summary>
	/// Toggles fret names: texture 15 and the tempo label when on, texture 32 and a 90-step message
	/// when off.
	/// </summary>
	public void notaGosterModu()
	{
		notaGoster = !notaGoster;
		((UILabel) ntAdi.GetComponent(typeof(UILabel))).text = string.Empty;
		nn = 32; if(notaGoster) {nn = 15; tempoGoster();} else {sycMsjSuresi = 90; buttonTx("GrupA5", "Nota gösterimi kapatıldı");}
		buttonR("GrupA2", nn);
	}

	/// <summary>
	/// Opens the lyrics over listening: ekrNo 6 keeps auto-play going, sozGenisligi leaves text,
	/// width and height in str, gn and nn for sozlerYenidenSet, and obAnimas 1 starts the fly-in
	/// from scale 0.05.
	/// </summary>
	public void sozlerEkraniOlustur()
	{
		ekrNo = 6;
		obAnimas = 1;
		if(!proRek) rekScr.hideBanner();
		analitikA();	
		
		araPerde.gameObject.SetActive(true);
		anmParamet = 0.05f;
		sozGenisligi();
		sozlerYenidenSet(anmParamet, gn, nn);
		textPano.localPosition = new Vector3(-270, 330, 0);
	}

	/// <summary>
	/// Shows the lyrics panel at scale s and resets its motion. The left-pivot text starts at 50 -
	/// w/2, e.g. -230 for w 560, near the background's left edge.
	/// </summary>
	public void sozlerYenidenSet(float s, int w, int h)
	{
		textPano.gameObject.SetActive(true);
		animaObj = textPano;
		textPano.eulerAngles = Vector3.zero;
		textPano.localScale = Vector3.one * s;
		textPano.localPosition = Vector3.zero;
		labelTx("Soz", str);
		
		float pew = (50 - .5f*w);
		Vector3 sp = obj.localPosition;
		sp.x = pew;
		obj.localPosition = sp;
		objEbat("sozArka",w,h);
		hizX = 0;
		hizY = 0;
	}
	/// <summary>
	/// Measures the lyrics: nn counts characters including each 'W', gn keeps the longest run and
	/// ff counts lines starting from 6 for the title and padding. "abcWdeW" gives gn 4 and ff 8, so
	/// width 4*12+70 = 118 and height 8*24 = 192. The title is cut to gn+2 characters before gn is
	/// scaled.
	/// </summary>
	public void sozGenisligi()
	{
		gn = 0; nn = 0; ff = 6;
		for(int ii=0; ii < tSoz.Length; ii ++)
		{
			nn ++;
			if(tSoz.Substring(ii,1) == "W") {if(nn > gn) gn = nn; nn = 0; ff += 1;}
		}
		str = tAdi[tkNo];
		if(str.Length > gn + 2) str = str.Substring(0,gn+2);
		str = "[0000ff]" + str + "[-]\n\n" + tSoz;
		str = str.Replace("W", "\n");
		gn *= 12;
		gn += 70;
		nn = (int)(ff * 24);
	}

	/// <summary>
	/// Lerps toward 1.02 so the value passes 1 and snaps, then switches to drag mode. Meanwhile the
	/// panel turns (1-a)*720 degrees, two turns at the start, and dips along a sine arc of up to
	/// 300 units.
	/// </summary>
	public void sozlerGelsin()
	{
		anmParamet = Mathf.Lerp(anmParamet, 1.02f, 0.1f);
		if(anmParamet > 1){anmParamet = 1; obAnimas = 11; posX = 0; posY = 0;}
		textPano.localScale = Vector3.one * anmParamet;
		ff = (1-anmParamet) * 720;
		Vector3 se = textPano.eulerAngles;
		se.z = ff;
		textPano.eulerAngles = se;
		ff = 300 * Mathf.Sin(anmParamet*3.1415927f);
		textPano.localPosition = new Vector3(yatayiHizala(-270*(1-anmParamet)), (1-anmParamet) * 330 - ff,0);
	}

	/// <summary>
	/// Returns to listening, restoring the banner and hiding dimmer and lyrics.
	/// </summary>
	public void sozleriKapat()
	{
		ekrNo = 4; obAnimas = 0;
		analitikA();
		if(!proRek) rekScr.showBanner();
		araPerde.gameObject.SetActive(false);
		textPano.gameObject.SetActive(false);
		animaObj.localPosition = new Vector3(posX, posY, 0);
	}

	/// <summary>
	/// Opens free play, building the instrument and header on first use, then shifts the neck to x
	/// -90 and styles the title.
	/// </summary>
	public void sazCalEkrani()
	{
		ekrNo = 2;
		analitikGonder("Serbest çal");
		if(!proRek) rekScr.showBanner();
		if(mnGrs) mnGrs.gameObject.SetActive(false);
		if(!mevcutsa(mnSaz)) sazMnOlustur();

		Vector3 sp = mnSaz.localPosition;
		sp.x = -90;
		mnSaz.localPosition = sp;
		((UILabel)ntAdi.GetComponent(typeof(UILabel))).text = string.Empty;
		if(!mevcutsa(mnOrtak)) ortakMnOlustur();
		objePos("SazBoyu", 550, 220);
		labelTx("EkranBasligi", "[i][a0ff00]Serbest Çal[-][/i]");
		((UILabel)obj.GetComponent(typeof(UILabel))).fontSize = 50;
		((UILabel)obj.GetComponent(typeof(UILabel))).spacingX = 7;
		((UILabel)obj.GetComponent(typeof(UILabel))).trueTypeFont = (Font)Resources.Load("Font/banksb26");
		Vector3 bp = obj.localPosition;
		bp.y = 320;
		obj.localPosition = bp;

	}

	public void turkuBaslat() {turkuSet(5);}

	/// <summary>
	/// For a locked song, presses count in heroBasari above 1000: listen sets 1001 or adds 1, and
	/// hero adds 8 only when the count ends in 2, otherwise resetting it. Two listens then one
	/// hero, four times, reach 1040, above 1035, which opens the trophy popup. Song 50 then stops,
	/// other locked songs show the lock popup. Unlocked songs above 12 need all songs unlocked or
	/// 12 trophies among songs 1–12, else the trophy popup; otherwise the song loads in mode ekn.
	/// </summary>
	public void turkuSet(int ekn)
	{
		tkNo = Mathf.Clamp(tkNo, 1, toptursay);
			if(tkNo > gecilenTNo) 
			{
				if(ekn == 4) {if(heroBasari < 1000) heroBasari = 1001; else heroBasari ++;}
				if(ekn == 5) {if(heroBasari > 1000 && heroBasari%10 == 2) heroBasari += 8; else heroBasari = 0;} 
				if(heroBasari > 1035) 
				{
					// Kupa alma ekranı
					popUpEkrani(25);
					heroBasari = 0;
				}
				if(tkNo == 50) return; // 50 yi deneme için açalım.
				popUpEkrani(24);
			}
			else 
			{
				nn = 0;
				for(int ii = 1; ii < 13; ii++) {if(turkuPuani[ii] >= kupaLim) nn ++;}
				if(tkNo > 12 && !tumTur && nn < 12) popUpEkrani(25);
				else 
				{
					ekrNo = ekn;
					turkuYukle();
				}
			}
	}
	

	/// <summary>
	/// Shows "n-name" in green, adding " (f)" when the song is a favorite, using the same 0/1/2
	/// rule as puanBoardSet.
	/// </summary>
	public void turkuAdiSet()
	{
		str = "[a0ff00]" + tkNo + "-" + tAdi[tkNo] + "[-]";
		if(ekrNo == 4 && tBitti)
		{
			string cnt = "[ffd700] (f)[-]";
			nn = oku(2000 + tkNo);
			if(nn > 1) str = str + cnt;
			else if(nn < 1)
			{
				favoriListesi(tkNo); if(nn != 0)str = str + cnt;
			}
			
		}
		labelTx("EkranBasligi", str);
		((UILabel)obj.GetComponent(typeof(UILabel))).fontSize = 36;
		((UILabel)obj.GetComponent(typeof(UILabel))).spacingX = 0;
		((UILabel)obj.GetComponent(typeof(UILabel))).trueTypeFont = (Font)Resources.Load("Font/banksia");
		Vector3 bp = obj.localPosition;
		bp.y = 364;
		obj.localPosition = bp;
	}

	/// <summary>
	/// Builds a tag such as "5:name(Din+Or+B1)" from the short name, the screen, the orchestra
	/// state and the size mode, or "+Bitti" once all songs are done.
	/// </summary>
	public void analitikA()
	{
		str = gta();
		str+= "(";
		if(ekrNo == 4) str+= "Din";
		if(ekrNo == 5) str+= "Çal";
		if(ekrNo == 6) str+= "Söz";
		if(efAK != 0) str+= "+Or";
		
		if(tBitti) str+= "+Bitti";
		else str+= "+B" + sbModu;
		str+= ")";
		analitikGonder(str);
	}

	/// <summary>
	/// Short tag "n:name" with the name cut to 10 characters; the result also stays in str.
	/// </summary>
	public string gta()
	{
		str = tAdi[tkNo];
		if(str.Length > 10) str = str.Substring(0,10);
		str = string.Empty + tkNo + ":" + str;
		return str;
	}

	/// <summary>
	/// Tapping the pinned section again while it loops returns to playing sections in order; any
	/// other tap pins that section, requests it through grvS 3, stops the falling notes and shows a
	/// 90-step message.
	/// </summary>
	public void bolumSet(int b)
	{
		// Bölüm sabitleme
		if(!tumBol && gecerliBol == b) 
		{
			// Tüm bölüm çalmaya geçirir.
				tumBol = true;
		}
		else 
		{
			tumBol = false;
			gecerliBol = b;
			tBilgisi(3);
			heroSonlandir();

			buttonTx("GrupA5", "Bölüm sabitlendi");
			sycMsjSuresi = 90;
		}
		
		bolumButGorseliSet();
	}

	/// <summary>
	/// Listen screen's play button: with nothing loaded it requests section 1, while a section
	/// loops it starts in-order play, and during in-order play it stops playback and shows the
	/// practice label, with sycPratik -100 keeping the -20 tempo redraw from firing. In hero play
	/// it requests section 1 again.
	/// </summary>
	public void durYuruYeniden()
	{
		if(ekrNo == 4)
		{
			if(gecerliBol == 0 && yuru < 2) tBilgisi(1);
			else if(tumBol == false) dinleSet();
			else if(yuru >= 2)
			{
					heroSonlandir();
					sycPratik = -100;
					buttonR("GrupA5", 31);
					buttonTx("GrupA5", "Desteksiz pratik yap");
			}
			else dinleSet();
		}
		if(ekrNo == 5)
		{
				tBilgisi(1);
				heroSonlandir();
		}
	}

	/// <summary>
	/// Starts in-order playback from the current section with the play texture and tempo label.
	/// </summary>
	public void dinleSet()
	{
		heroSonlandir();
		tumBol = true;
		bBasi();
		buttonR("GrupA5", 18);
		tempoGoster();
	}

	/// <summary>
	/// Steps to the next or previous song, or the next or previous favorite during favorites play;
	/// turkuSet still blocks locked songs.
	/// </summary>
	public void turkuDegistir(int d)
	{
		heroSonlandir();
		if(favoriCal)
		{
			favoriSay = 0;
			if(d > 0) favoriileri();
			else favoriGeri();
		}
		else
		{
			tkNo += d;
			turkuSet(ekrNo);
		}
	}

	/// <summary>
	/// Triggered by grvS 13: restarts the beat counters, runs the section change, which clears
	/// grvS, and sets GrupA5's texture.
	/// </summary>
	public void bolumCal()
	{
		bBasi();
		bolumDegisimi();
		if(ekrNo == 4) buttonR("GrupA5", 18);
		if(ekrNo == 5) buttonR("GrupA5", 22);
	}

	/// <summary>
	/// Resets playback to the first step: yuru 2 starts the ticks, sycSure 19 makes the first tick
	/// emit a step, and sycEfk -100 holds the orchestra until the first note sets it. Hero play
	/// starts sycSure at 16, four ticks later, with a 12-tick countdown.
	/// </summary>
	public void bBasi()
	{
				yuru = 2;
				sycBrZm = 0;
				sycNota = 1;
				sycEfk = -100;
				sycSure = 19;

				if(ekrNo == 5)
				{
					sycSure = 16;
					sycGerisay = 12;

				}
	}

	/// <summary>
	/// One fixed step of playback; in loop mode it also spins the pinned section icon 0.6° per
	/// step. When sycBrZm passes 1 a tick runs: counters advance, a step may be emitted, notes age,
	/// the orchestra plays and the section end is checked.
	/// </summary>
	public void prcCaliniyor()
	{
		sycBrZm += tempoA*0.000666f;
		if(ekrNo == 4 && tumBol == true && gecerliBlGor != 0)
		{
			float tz = ((UITexture)bolumBut[gecerliBlGor].GetComponentInChildren(typeof(UITexture))).transform.eulerAngles.z - 0.6f;
			Vector3 pZ = ((UITexture)bolumBut[gecerliBlGor].GetComponentInChildren(typeof(UITexture))).transform.eulerAngles;
			pZ.z = tz;
			((UITexture)bolumBut[gecerliBlGor].GetComponentInChildren(typeof(UITexture))).transform.eulerAngles = pZ;
		}

		if(sycPratik < 1)
		{
			sycPratik --;
			if(sycPratik == -20) tempoGoster();
		}
		if(sycBrZm > 1)
		{
			sycBrZm = 0;
			sycSure ++;
			sycEfk ++;
			sycGorDeg ++;
			// Once per section, at its tenth tick, the orchestra beat is pulled back to 0 if it
			// ran ahead, and the section icons refresh.
			if(sycGorDeg == 10)
			{
				if(sycEfk > 0) sycEfk = 0;
				bolumButGorseliSet();
			}
			
			// Steps are emitted only while a section is set.
			if(gecerliBol != 0 && sycSure == 20)
			{
					// nota çıkart
					if(sycEfk < -20) 
					{
						// The first emitted note starts the orchestra 9 ticks later (8 in hero
						// play); heroCal treats a note as arrived at its tenth tick.
						sycEfk = -9;
						if(ekrNo == 5) sycEfk = -8;
					}
					nn = nota[sycNota];
					if(nn < 30) ucanNotaBaslat();
					nn = sure[sycNota];
					// A duration of 2 gives sycSure 18: the next tick reaches 19 and the
					// section-end check, the one after emits.
					sycSure = 20 - nn;
					sycNota ++;
			}
			heroCal();
			
			if(efAK != 0 && sycEfk > -1) orkestralar();
			if(sycSure == 19)bolumSonuGelirse();
		}
	}

	/// <summary>
	/// Runs one tick before the next emission; when the next step is the end marker 33 it goes back
	/// to step 1. In-order play then asks for the next section through grvS 2, or on the last
	/// section clears gecerliBol so emission stops; looping play restarts with sycSure 14, six
	/// ticks before the repeat.
	/// </summary>
	public void bolumSonuGelirse()
	{
		if(nota[sycNota] == 33)
		{
			sycNota = 1;
			if(tumBol == true)
			{
				if(sycBlm == blmSay)gecerliBol = 0;
				else { sycBlm ++; tBilgisi(2);}
			}
			else
			{
				bBasi();
				sycSure = 14;
			}
		}
	}

	/// <summary>
	/// Plays the orchestra for the current beat unless the user is practicing: each slot whose beat
	/// equals sycEfk plays its clip, e.g. code 213 plays darbuka[13] at efAK*0.25.
	/// </summary>
	public void orkestralar()
	{
		if(sycPratik > 0)return;
		for(int ii = 0; ii < 10; ii ++)
		{
			if(sycEfk == eZmn[ii])
			{
				enA = enst[ii];
				en = enA%100;
				if(enA < 100) NGUITools.PlaySound(sazses[en], efAK * 0.25f, 1f);
				else if(enA < 200) NGUITools.PlaySound(bateri[en], efAK*0.25f, 1f);
				else if(enA < 300) NGUITools.PlaySound(darbuka[en], efAK*0.25f, 1f);
				else if(enA < 400) NGUITools.PlaySound(bongo[en], efAK*0.25f, 1f);
				else if(enA < 500) NGUITools.PlaySound(def[en], efAK*0.25f, 1f);
			}
		}
		// With rOlcu 8 the hit at beat 7 plays, then sycEfk becomes -1 and the next tick's
		// increment makes it 0, and grvE 2 is raised.
		if(sycEfk > rOlcu - 2)
		{
			sycEfk = -1;
			grvE = 2;//enstrumantanımlarGonder
		}
	}

	/// <summary>
	/// Runs when a section's data arrives: clears grvS so Update does not repeat it, counts notes,
	/// logs sections 3, 13 and so on, resets the icon counter (to 1 in hero play, so it reaches 10
	/// a tick sooner) and draws the icons for section 1.
	/// </summary>
	public void bolumDegisimi()
	{
		grvS = 0;
		ntSayisi = 0;
		for(int ii = 1; ii < 32; ii ++) if(nota[ii] < 33) ntSayisi++;

		if(sycBlm %10 == 3) analitikA();
		sycGorDeg = 0;
		if(ekrNo == 5)sycGorDeg = 1;
		if(sycBlm == 1) bolumButGorseliSet();
	}

	/// <summary>
	/// Only in screens up to 4 and with the listen controls active: texture 29 for the pinned
	/// section, 28 for the others.
	/// </summary>
	public void bolumButGorseliSet()
	{
		if(ekrNo > 4) return;
		gecerliBlGor = gecerliBol;
		if(!mnDinOgr.gameObject.activeSelf) return;
		for(int ii = 1; ii <= blmAdt; ii ++)
		{
			gn = 28;
			if(ii == gecerliBlGor) gn = 29;
			((UITexture)bolumBut[ii].transform.GetComponentInChildren(typeof(UITexture))).mainTexture = bRes[gn];

		}
	}

	/// <summary>
	/// Ignored unless playing; steps the tempo by t within 50–120 and stores it for the song.
	/// </summary>
	public void tempoDegis(int t)
	{
		if(yuru < 2) return;
		tempoB += t;
		tempoB = Mathf.Clamp(tempoB, 50, 120);
		
		kaydet(3000 + tkNo, tempoB);
		tempoSet();
	}

	public void tempoSet()
	{
		// Integer maths: base 140 at 90% gives 140*90/100 = 126.
		tempoA = vsTmp * tempoB/100;
		tempoGoster();
	}

	public void tempoGosterimi()
	{
		sycMsjSuresi --;
		if(sycMsjSuresi < 1) tempoGoster();
	}

	/// <summary>
	/// Shows the tempo percentage on GrupA5, green at 100.
	/// </summary>
	public void tempoGoster()
	{

		str = string.Empty + tempoB;
		if(tempoB == 100) str = "[a0ff00]" + tempoB + "[-]";
		buttonTx("GrupA5", str);
	}

	/// <summary>
	/// Only screen code 777 brings GrupC1–17 in at y 80; otherwise they sit at y -1500.
	/// </summary>
	public void orkestraButKonumla()
	{
		str = string.Empty; ff = -1500;
		if(ekrNo == 777)
		{
		if(orkestraNo < 50) {ff = 80; str = "Orkestranızı seçin";}
		else str = "Bu parçada orkestra değiştirilemez";}
		for(int ii = 1; ii < 18; ii ++)
			buttonY("GrupC" + ii, (int)ff); 
	}

	/// <summary>
	/// Places section buttons 1–14 in a centred row 120 apart, 8 less per section beyond 10. With 4
	/// sections x starts at -(240+60) = -300, giving -180, -60, 60, 180. Unused buttons, and all of
	/// them in hero play, go to y 1200.
	/// </summary>
	public void bolumButonlariSet()
	{
		int ii = 120;
		if(blmAdt > 10) ii -= (blmAdt - 10)*8;
		float x = -(blmAdt*.5f*ii + .5f*ii);
		for(int iii = 1; iii < 15; iii ++)
		{
			if(iii <= blmAdt) nn = 200; else nn = 1200;
			if(ekrNo == 5) nn = 1200;
			bolumBut[iii].localPosition = new Vector3(yatayiHizala(x + ii*iii), nn, 0);
		}
	}

	/// <summary>
	/// Cycles the orchestra level 1, 0 (off), 4, 3, 2, 1 and shows it on GrupA8.
	/// </summary>
	public void orkestAcKapa()
	{
		efAK --;
		if(efAK < 0) efAK = 4;
		nn = 33; sycMsjSuresi = 90;
		str = "Orkesta kapatıldı";
		if(efAK != 0) { nn = 21; str = "Orkesta ses seviyesi " + efAK;}
		buttonTx("GrupA5", str);
		buttonR("GrupA8", nn);
		if(efAK != 0) ((UILabel)obj.GetComponentInChildren(typeof(UILabel))).text = string.Empty + efAK; else ((UILabel)obj.GetComponentInChildren(typeof(UILabel))).text = string.Empty;

	}

	/// <summary>
	/// Closes the admin input if open, parks the running bar, and runs the back action for the
	/// screen: entry asks to quit, free play and list return to entry, playing returns to the list,
	/// lyrics close, and popups close through popUpPenKapat.
	/// </summary>
	public void geriButton()
	{
		if(anahtar > 50)
		{
			anahtar = 0;
			inputField.gameObject.SetActive(false);
		}

		if(anlikBarObj != null)
		{
			Vector3 ap = anlikBarObj.localPosition;
			ap.x = -1600;
			anlikBarObj.localPosition = ap;
		}

		if(ekrNo == 1)popUpEkrani(12);
		else if(ekrNo == 2) girisEkrOlustur();
		else if(ekrNo == 3) girisEkrOlustur();
		else if(ekrNo == 4) {heroSonlandir(); turLisEkrOlustur();}
		else if(ekrNo == 5) {heroSonlandir(); turLisEkrOlustur();}
		else if(ekrNo == 6) sozleriKapat();
		
		else if(ekrNo == 11) popUpPenKapat(1);
		else if(ekrNo == 12) popUpPenKapat(1);
		else if(ekrNo == 13) popUpPenKapat(1);
		else if(ekrNo == 14) popUpPenKapat(1);
		else if(ekrNo == 15) popUpPenKapat(1);
		
		else if(ekrNo == 20) popUpPenKapat(20);
		else if(ekrNo == 21) popUpPenKapat(21);
		else if(ekrNo == 22) popUpPenKapat(22);
		else if(ekrNo == 23) popUpPenKapat(23);
		else if(ekrNo == 24) popUpPenKapat(24); 
		else if(ekrNo == 25) popUpPenKapat(25); // kupa toplama
		else if(ekrNo == 26) popUpPenKapat(26); // Şifre
		else if(ekrNo == 28) popUpPenKapat(28); // Favoriler
		else if(ekrNo == 29) popUpPenKapat(29); // Favoriler
	}

	/// <summary>
	/// Drags animaObj by touch: only the last touch's position is used, the panel follows the
	/// finger while down and coasts by its velocity after release. Lyrics flung farther than 1200
	/// units close; the ready list keeps x -360 and z 666.
	/// </summary>
	public void dokunSurukle()
	{
		Vector2 tp = Vector2.zero;
		foreach(Touch t in Input.touches)
		{
			tp = t.position;
			if(t.phase == TouchPhase.Began) downBeganDurumunda(tp);
			if(t.phase == TouchPhase.Canceled) upDurumunda();
			else if(t.phase == TouchPhase.Ended) upDurumunda();
		}
			
			if(surukle == 1)objeyiSurukle(tp);
			else objeSerbest();
			
			nn = (int) (new Vector2(posX, posY)).magnitude;

			if(ekrNo == 6){if (nn > 1200) sozleriKapat(); nn = 0;}
			if(ekrNo == 29){nn = 666; posX = -360;}
			animaObj.localPosition = new Vector3(posX, posY, nn);
	}

	public void downBeganDurumunda(Vector2 tp)
	{
			delY = tp.y;
			delX = tp.x;
			surukle = 1;
	}
	public void upDurumunda(){surukle = 0;}

	/// <summary>
	/// Adds the finger's movement since the last frame to pos and keeps that movement as the
	/// velocity for coasting.
	/// </summary>
	public void objeyiSurukle(Vector2 tp)
	{
			delX -= tp.x; posX -= delX;
			delY -= tp.y; posY -= delY;

			hizX = -delX;
			delX = tp.x; hizY = -delY;
			delY = tp.y;
	}

	/// <summary>
	/// Lyrics spring back to the centre when slow (both speeds at most 60), pulled by 5% of the
	/// offset and damped by 0.86. The ready list keeps 97% of its speed each frame and is pushed
	/// back beyond ±800.
	/// </summary>
	public void objeSerbest()
	{
		if(ekrNo == 6)
		{
			nn = 60;
			if(Mathf.Abs(hizX) <= nn && Mathf.Abs(hizY) <= nn)
			{
				hizX -= 0.05f * posX;
				hizY -= 0.05f * posY;
				hizX *= 0.86f;
				hizY *= 0.86f;
			}
		}
		if(ekrNo == 29)
		{
			hizY *= 0.97f;
			ff = 800;
			if(posY > ff) hizY += (ff - posY)*0.04f;
			if(posY < -ff) hizY -= (ff + posY)*0.04f;

		}
		posX += hizX;
		posY += hizY;
	}

	// PARMAK TOUCH POSITION
	public void dokunus()
	{
		// Accepts only touches that begin in a band around the neck: centre y h/2 - 180h/800,
		// half-height 130h/800 in pixels; at 800 px that is y 90 to 350.
		nn = (int)(scrHeight *.5f - 180*scrHeight/800);
		gn = (int)(130f*scrHeight/800);
		foreach(Touch t in Input.touches)
		{
			if(t.phase == TouchPhase.Began)
			{
				if(t.position.y < nn + gn && nn - gn < t.position.y) touchUygunAlanda(t.position.x);
			}
		}
	}



	/// <summary>
	/// Converts pixels to UI units (800 per screen height) relative to the neck: at 1280×800 a tap
	/// at x 1000 gives 360, and with the neck at x -160 that becomes 520. During running listening
	/// the next three arriving notes are left to the user; hero play scores the tap.
	/// </summary>
	public void touchUygunAlanda(float tx)
	{
		tcX = (int)(tx - scrWidth*.5f);
		touchX = (int)(tcX/scrWidth*800*(scrWidth/scrHeight));
		touchX = (int)(touchX - mnSaz.localPosition.x);
		gecerliNotayiBul(touchX);
		if(gecerliNota > -1 && gecerliNota < 27)
		{
			if(ekrNo == 4 && yuru == 2) {buttonTx("GrupA5", "[a0ff00]pratik yapılıyor[-]"); sycPratik = 3;}
			if(ekrNo == 5) klikYap();
			gosterCal();
		}
	}

	/// <summary>
	/// Finds the first fret whose left line lies left of x; at scale 1, x 500 passes 752, 655, 593
	/// and 550 and stops at 469, giving fret 4. A touch left of the last line leaves gecerliNota
	/// unchanged.
	/// </summary>
	public void gecerliNotayiBul(float x)
	{
		for(int ii = 0; ii < 27; ii ++)
			if(perdeCizgileri[ii+1] < x) {gecerliNota = ii;break;}

	}

	/// <summary>
	/// Plays the fret's clip and shows its name. Free play adds a balloon and feeds the
	/// tap-sequence check for the first 12 taps; when not playing, the neck pans to keep the fret
	/// visible.
	/// </summary>
	public void gosterCal()
	{
		gecerliNota = Mathf.Clamp(gecerliNota, 0, 26);

		parmakYeri();
		NGUITools.PlaySound (sazses[gecerliNota] , 1f, 1f);
		if(ekrNo == 2 || notaGoster)notaismi(gecerliNota);

		if(ekrNo == 2)
		{
			balonEkle((int)perX, -80);
			if(anahtar < 50 && denemeSayisi < 12)
				adminEkrani();
		}

		if(yuru < 2) sazKonumu();
	}

	/// <summary>
	/// Sizes the finger marker to the fret minus 4 scaled units; at scale 1 fret 4 is 550-469-4 =
	/// 77 wide and 50+4*0.42 = 51 high.
	/// </summary>
	public void parmakYeri()
	{
		perdeX(gecerliNota);
		parmak.localPosition = new Vector3(perX, -180, 0);
		perW = perdeCizgileri[gecerliNota] - perdeCizgileri[gecerliNota + 1] - 4 * sazBuyuklugu;
		((UITexture)parmak.GetComponent(typeof(UITexture))).width = (int)perW;
		((UITexture)parmak.GetComponent(typeof(UITexture))).height = (int)((50 + gecerliNota * .42f)*sazBuyuklugu);
	}
	public void parmakDisari()
	{
		Vector3 pp = parmak.localPosition;
		pp.x = 2200;
		parmak.localPosition = pp;
	}

	/// <summary>
	/// Midpoint of the fret's two lines; fret 4 at scale 1 gives (550+469)/2 = 509.5. p must be
	/// 0–26 because p+1 indexes the table.
	/// </summary>
	public void perdeX(int p)
	{
		perX = .5f * (perdeCizgileri[p] + perdeCizgileri[p + 1]);
	}
	/// <summary>
	/// Pans the neck so the fret stays visible: when |sazX+perX| exceeds 500 aspect-scaled units,
	/// sazX shifts by the excess, and a touch beyond 80% of half the screen width shifts it by
	/// 240*scale. The direction flips for frets between 0 and 200 while sazX is below -400. The
	/// result is clamped; at scale 1 and 1280×800 the range is -200 to -60.4.
	/// </summary>
	public void sazKonumu()
	{
		float ks = 0;
		// SAZ SOL UC
		float ssu = yatayiHizala(500);
		ff = Mathf.Abs(sazX + perX);
		if(ff > ssu) 
		{
			ks = Mathf.Sign(perX) * (ff - ssu);
			if(perX > 0 && perX < 200 && sazX < -400) sazX += ks;
			else sazX -= ks;
		}
		// Dokunus konum
		if(tcX != 0)
		{
			ff = Mathf.Abs(tcX/(scrWidth * .5f));
			if(ff > .8f) 
			{
				ks = Mathf.Sign(perX) * (sazBuyuklugu*240);
				if(perX > 0 && perX < 200 && sazX < -400) sazX += ks;
				else sazX -= ks;
			}
			tcX = 0;
		}
		ks = yatayiHizala(640);
		ff = (sazBuyuklugu * 840);
		sazX = Mathf.Clamp(sazX,-(ff - ks), 0.69f*ff - ks);
	}



	/// <summary>
	/// Scores a hero tap against the oldest live note, the one with the largest heroTime; every tap
	/// counts as an attempt but only notes at least two ticks old can score. The running score
	/// weights heroBasari by attempts/30: 15 attempts at 80 give 50*0.5+0.5*80 = 65. Past a third
	/// of the sections with a running score above 74, the early-skip button appears once.
	/// </summary>
	public void klikYap()
	{
		// secilen nota belirleme Diziden Bulalım.
		int q = 0;
		int t = 0;
		
		for(int ii = 0; ii < ucNotSay; ii++)
		{
			if(heroTime[ii] > q)
			{
				q = heroTime[ii];
				t = ii;
			}
		}
		
		heroSay1 ++;
		if(heroTime[t] > 1)
		notaKontrol(t);
		heroBasari = heroSay2 / heroSay1;
		anlikBasari = 50f* (1 - Mathf.Clamp01(heroSay1/30f)) + Mathf.Clamp01(heroSay1/30f)* heroBasari;
		if(!erkenGecGeldi && sycBlm > .33f * blmSay && anlikBasari > 74)
		erkenGecGelsin();
		
	}

	/// <summary>
	/// Moves ErkenGec to y 80 fully transparent and starts the 100-step fade in butonAnimasyonu.
	/// </summary>
	public void erkenGecGelsin()
	{
		sycKontrol = 100;
		erkenGecGeldi = true;
		anmObj("ErkenGec");
		Vector3 ep = animaObj.localPosition;
		ep.y = 80;
		animaObj.localPosition = ep;
		Color ec = ((UITexture)animaObj.GetComponentInChildren(typeof(UITexture))).color;
		ec.a = 0;
		((UITexture)animaObj.GetComponentInChildren(typeof(UITexture))).color = ec;
	}

	/// <summary>
	/// A hit lies within 60 units of the note's fret centre; gecerliNota then makes gosterCal play
	/// that fret. Points are 100 above tempo 100, else 50 + tempoB/2, e.g. 90 at 80%. The burst
	/// turns from green for a note at y -120 to red at y 180 and above.
	/// </summary>
	public void notaKontrol(int x)
	{
		perdeX(heroNota[x]);
		if(Mathf.Abs(touchX - perX) < 60)
		{
			//ses çıkart
			gecerliNota = heroNota[x];
			if(tempoB > 100) heroSay2 += 100; else heroSay2 += 50 + tempoB/2;
			
			patParticle.position = ucanNota[x].position;
			ff = Mathf.Clamp01((ucanNota[x].localPosition.y + 120)/300);
			ucanNotaIptal(x);
			((ParticleSystem)patParticle.gameObject.GetComponent(typeof(ParticleSystem))).startColor = new Color(ff*0.999f, (1-ff)*0.999f, 0.01f,1);
			((ParticleSystem)patParticle.gameObject.GetComponent(typeof(ParticleSystem))).Play();
		}
	}

	/// <summary>
	/// Starts falling note nn in the next ring slot: pans the neck to its fret, resets its timer
	/// and places it transparent at unsY above the fret centre; hero play also places its guide
	/// line. With more than 15 live notes the oldest slot is reused.
	/// </summary>
	public void ucanNotaBaslat()
	{
		perdeX(nn);
		sazKonumu();
		heroTime[heroSira] = 0;
		heroNota[heroSira] = nn;
		Vector3 np = ucanNota[heroSira].localPosition;
		np.y = unsY;
		ucanNota[heroSira].localPosition = np;
		np = ucanNota[heroSira].localPosition;
		np.x = perX;
		ucanNota[heroSira].localPosition = np;
		Color nc = ((UITexture)ucanNota[heroSira].GetComponent(typeof(UITexture))).color;
		nc.a = 0;
		((UITexture)ucanNota[heroSira].GetComponent(typeof(UITexture))).color = nc;
		if(ekrNo == 5)
		{
			Vector3 kp = klavuzCizgi[heroSira].localPosition;
			kp.x = perX;
			klavuzCizgi[heroSira].localPosition = kp;
			Color kc = ((UITexture)klavuzCizgi[heroSira].GetComponent(typeof(UITexture))).color;
			kc.a = 0;
			((UITexture)klavuzCizgi[heroSira].GetComponent(typeof(UITexture))).color = kc;
		}
		heroSira ++;
		if(heroSira > ucNotSay - 1) heroSira = 0;
	}

	/// <summary>
	/// Ages live notes each tick. At a note's tenth tick its height is compared with -160 and unsY
	/// moves by 20% of the error, so spawn height follows tempo: arriving at -110 lowers unsY by
	/// 10. In listening and lyrics screens the arriving note plays unless the user practiced it,
	/// then is removed.
	/// </summary>
	public void heroCal()
	{
		for(int ii = 0; ii < ucNotSay; ii++)
		{
			if(heroNota[ii] < 30)
			{
				heroTime[ii] = heroTime[ii] + 1;
				if(heroTime[ii] == 10)
				{
					// Notes already below y -190 at this tick are parked at y 1000.
					ff = ucanNota[ii].localPosition.y + 160; unsY -= ff*0.2f;
					if(ff < -30)
					{
						Vector3 up = ucanNota[ii].localPosition;
						up.y = 1000;
						ucanNota[ii].localPosition = up;
					}
					if(ekrNo == 4 || ekrNo == 6)
					{
						gecerliNota = heroNota[ii];
						if(sycPratik > 0) sycPratik --;
						else gosterCal();
						ucanNotaIptal(ii);
					}
				}
			}
		}
		if(sycGerisay != 0) gerisayim();
	}

	/// <summary>
	/// Shows sycGerisay/2 - 1 on the countdown label, so a start of 12 shows 4,4,3,3,2,2,1,1,0,0,
	/// then blank.
	/// </summary>
	public void gerisayim()
	{
		sycGerisay --;
		if(sycGerisay > 1) str = string.Empty + (sycGerisay/2 - 1);
		else str = string.Empty;
		((UILabel)animaObj.GetComponent(typeof(UILabel))).text = str;
	}

	/// <summary>
	/// Moves live notes down tempoA*0.04 units per step and fades them in from the top: alpha
	/// (500-(y+120))/500, e.g. 0.5 at y 130 and opaque below -120; guide lines use 340 and hold 0.6
	/// below. A note passing y -170 counts a missed attempt and in hero play is removed. With no
	/// live note and no pinned section the song completes.
	/// </summary>
	public void ucanNotaAnimasyonu()
	{
		bool bol = true;
		float flt = 0;
		float ext = 120;
		for(int ii = 0; ii < ucNotSay; ii ++) // alfa flt
		{
			if(heroNota[ii] < 30)
			{
				bol = false;
				ff = ucanNota[ii].localPosition.y - tempoA * 0.04f;
				Vector3 np = ucanNota[ii].localPosition;
				np.y = ff;
				ucanNota[ii].localPosition = np;
				if(ff > -ext) flt = Mathf.Clamp01((500 - (ff + ext))/500f); else flt = 1;
				Color nc = ((UITexture)ucanNota[ii].GetComponent(typeof(UITexture))).color;
				nc.a = flt;
				((UITexture)ucanNota[ii].GetComponent(typeof(UITexture))).color = nc;
				if(ekrNo == 5)
				{
					if(ff > -ext) flt = Mathf.Clamp01((340 - (ff + ext))/500f); else flt = 0.6f;
					Color kc = ((UITexture)klavuzCizgi[ii].GetComponent(typeof(UITexture))).color;
					kc.a = flt;
					((UITexture)klavuzCizgi[ii].GetComponent(typeof(UITexture))).color = kc;
				}
				if(ff < -170) {heroSay1 ++; heroBasari = heroSay2/heroSay1;
				anlikBasari = 50 * (1 - Mathf.Clamp01(heroSay1/30f)) + Mathf.Clamp01(heroSay1/30f)* heroBasari;
				if(ekrNo == 5)ucanNotaIptal(ii);
				}
			}
		}
		if(gecerliBol == 0) {if(bol) turkuTamamlandi();}
	}

	/// <summary>
	/// Stops ticking (yuru 1), hides the finger and frees all notes.
	/// </summary>
	public void heroSonlandir()
	{
		yuru = 1; parmakDisari();
		heroiptal();
	}
	public void heroiptal()
	{
			for(int ii = 0; ii < ucNotSay; ii ++)
					ucanNotaIptal(ii);
	}

	/// <summary>
	/// Frees slot x: fret 30, timer -1, note parked at y 1400 and guide line at x -2000.
	/// </summary>
	public void ucanNotaIptal(int x)
	{
		heroTime[x] = -1; heroNota[x] = 30;
		Vector3 up = ucanNota[x].localPosition;
		up.y = 1400;
		ucanNota[x].localPosition = up;
		Vector3 kp = klavuzCizgi[x].localPosition;
		kp.x = -2000;
		klavuzCizgi[x].localPosition = kp;
	}

	/// <summary>
	/// Logs the score, advances the unlock, opens the score popup and stores the score only when it
	/// beats the best.
	/// </summary>
	public void turkuSonuDegerlendir()
	{
		// SCORE
		analitikGonder(gta() + " Puan:" + heroBasari);
		gecilenTurkuKaydi();
		popUpEkrani(23); // tur skoru gösterime
		if(turkuPuani[tkNo] < heroBasari)
			{kaydet(1000 + tkNo, heroBasari); turkuPuani[tkNo] = heroBasari;}
	}
	/// <summary>
	/// Colours the score from red at 0 to green at 100, each channel linear in heroBasari/100.5.
	/// </summary>
	public void heroSkoruAl()
	{
		labelTx("PuanLab", string.Empty + heroBasari);
		((UILabel) obj.GetComponent(typeof(UILabel))).color = new Color(.999f - 1f* heroBasari/100.5f,.001f + heroBasari/100.5f,.001f);
	}

	/// <summary>
	/// Rating bands in str with limits 40, 55, 70, 80 and kupaLim.
	/// </summary>
	public void heroBasarisiAl()
	{
		if(heroBasari < 40) str = "Henüz yetersiz";
		else if(heroBasari < 55) str = "Fena degil";
		else if(heroBasari < 70) str = "Orta seviye";
		else if(heroBasari < 80) str = "Güzel";
		else if(heroBasari < kupaLim) str = "Harika";
		else str = "Mükemmel";
	}

	/// <summary>
	/// Only the frontier song unlocks the next, and only with a score of at least 40; capped at
	/// toptursay, where tBitti is set.
	/// </summary>
	public void gecilenTurkuKaydi()
	{
		if(tkNo == gecilenTNo)
		{
			if(heroBasari > 39) gecilenTNo ++; if(gecilenTNo > toptursay) gecilenTNo = toptursay;
			kaydet(10, gecilenTNo);
			if(gecilenTNo == toptursay) tBitti = true;
		}
	}

	// TRKÜ YÜKLEME İŞLEMLERİ =========================
	public void turkuYukle()
	{
		// Swaps the song component, signals section 1 through grvS 1, and applies the song's
		// meter, orchestra and tempo.
		turkuSil();
		birTurkuYukle();
		tBilgisi(1);
		OlcuOrkesTempo();
	}
	/// <summary>
	/// Writes the section request to grvS; 1 also restarts the section counter.
	/// </summary>
	public void tBilgisi(int gs)
	{
		grvS = gs;
		if(gs == 1) sycBlm = 1;

	}

	/// <summary>
	/// Removes every component on the song object except its Transform, dropping the loaded song.
	/// </summary>
	public void turkuSil()
	{
		foreach (Component c in turkuler.GetComponents(typeof(Component)))
		  if (c != turkuler.transform)
		      Destroy(c);
		
	}


	/// <summary>
	/// Fret-to-name table for the label; 30 gives "Es" and any other value outside 0–26 clears it.
	/// </summary>
	public void notaismi(int x)
	{
		if(x == 0) str = "La";
		else if(x == 1) str = "Sib";
		else if(x == 2) str = "Sib2";
		else if(x == 3) str = "Si";
		else if(x == 4) str = "Do";
		else if(x == 5) str = "Do#3";
		else if(x == 6) str = "Do#";
		else if(x == 7) str = "Re";
		else if(x == 8) str = "Mib";
		else if(x == 9) str = "Mib2";
		else if(x == 10) str = "Mi";
		else if(x == 11) str = "Fa";
		else if(x == 12) str = "Fa#3";
		else if(x == 13) str = "Fa#";
		else if(x == 14) str = "Sol";
		else if(x == 15) str = "Lab";
		else if(x == 16) str = "Lab2";
		else if(x == 17) str = "La";
		else if(x == 18) str = "Sib";
		else if(x == 19) str = "Sib2";
		else if(x == 20) str = "Si";
		else if(x == 21) str = "Do";
		else if(x == 22) str = "Do#";
		else if(x == 23) str = "Re";
		else if(x == 24) str = "Mib";
		else if(x == 25) str = "Mi";
		else if(x == 26) str = "Fa";
		else if(x == 30) str = "Es";
		else str = string.Empty;
		((UILabel) ntAdi.GetComponent(typeof(UILabel))).text = str;

	}

	/// <summary>
	/// Reads each song's name by adding its component, then removes them all. tkNo is the loop
	/// variable, so it ends at toptursay + 1 until the list or turkuSet sets it.
	/// </summary>
	public void turkuAdlariniYukle()
	{
		turkuler = GameObject.Find("Turkulerim");
		tAdi = new string[toptursay + 1];
		for(tkNo = 1; tkNo < toptursay+1; tkNo ++) turkuAdlari();
		turkuSil();
	}

	/// <summary>
	/// Each song's tAdi is read right after AddComponent; the components pile up until turkuSil
	/// removes them.
	/// </summary>
	public void turkuAdlari()
	{
		if(tkNo == 1) tAdi[tkNo] = ((SariGelin)turkuler.AddComponent(typeof(SariGelin))).tAdi;
		else if(tkNo == 2) tAdi[tkNo] = ((BahcelerdeMorMeni)turkuler.AddComponent(typeof(BahcelerdeMorMeni))).tAdi;
		else if(tkNo == 3) tAdi[tkNo] = ((GurbetteOmrumGececek)turkuler.AddComponent(typeof(GurbetteOmrumGececek))).tAdi;
		else if(tkNo == 4) tAdi[tkNo] = ((MevlamBircokDert)turkuler.AddComponent(typeof(MevlamBircokDert))).tAdi;
		else if(tkNo == 5) tAdi[tkNo] = ((NeAglarsin)turkuler.AddComponent(typeof(NeAglarsin))).tAdi;
		else if(tkNo == 6) tAdi[tkNo] = ((HastaneOnunde)turkuler.AddComponent(typeof(HastaneOnunde))).tAdi;
		else if(tkNo == 7) tAdi[tkNo] = ((GitmeTurnamVuracaklar)turkuler.AddComponent(typeof(GitmeTurnamVuracaklar))).tAdi;
		else if(tkNo == 8) tAdi[tkNo] = ((YarimSendenAyrilali)turkuler.AddComponent(typeof(YarimSendenAyrilali))).tAdi;
		else if(tkNo == 9) tAdi[tkNo] = ((Hekimoglu)turkuler.AddComponent(typeof(Hekimoglu))).tAdi;
		else if(tkNo == 10) tAdi[tkNo] = ((GerizlerBasinda)turkuler.AddComponent(typeof(GerizlerBasinda))).tAdi;
		else if(tkNo == 11) tAdi[tkNo] = ((KarmiYagmis)turkuler.AddComponent(typeof(KarmiYagmis))).tAdi;
		else if(tkNo == 12) tAdi[tkNo] = ((BahcadaYesilCinar)turkuler.AddComponent(typeof(BahcadaYesilCinar))).tAdi;
		else if(tkNo == 13) tAdi[tkNo] = ((UzunInceBirYoldayim)turkuler.AddComponent(typeof(UzunInceBirYoldayim))).tAdi;
		else if(tkNo == 14) tAdi[tkNo] = ((SuzanSuzi)turkuler.AddComponent(typeof(SuzanSuzi))).tAdi;
		else if(tkNo == 15) tAdi[tkNo] = ((Ormanci)turkuler.AddComponent(typeof(Ormanci))).tAdi;
		else if(tkNo == 16) tAdi[tkNo] = ((AnkaraninBaglari)turkuler.AddComponent(typeof(AnkaraninBaglari))).tAdi;
		else if(tkNo == 17) tAdi[tkNo] = ((BenBirYakupidim)turkuler.AddComponent(typeof(BenBirYakupidim))).tAdi;
		else if(tkNo == 18) tAdi[tkNo] = ((Turkiyem)turkuler.AddComponent(typeof(Turkiyem))).tAdi;
		else if(tkNo == 19) tAdi[tkNo] = ((PinaraVarmadinmi)turkuler.AddComponent(typeof(PinaraVarmadinmi))).tAdi;
		else if(tkNo == 20) tAdi[tkNo] = ((DamaKoydumYakacak)turkuler.AddComponent(typeof(DamaKoydumYakacak))).tAdi;
		else if(tkNo == 21) tAdi[tkNo] = ((Adanali)turkuler.AddComponent(typeof(Adanali))).tAdi;
		else if(tkNo == 22) tAdi[tkNo] = ((IndimDereIrmaga)turkuler.AddComponent(typeof(IndimDereIrmaga))).tAdi;
		else if(tkNo == 23) tAdi[tkNo] = ((DenizeDalmayinca)turkuler.AddComponent(typeof(DenizeDalmayinca))).tAdi;
		else if(tkNo == 24) tAdi[tkNo] = ((AglamaYarAglama)turkuler.AddComponent(typeof(AglamaYarAglama))).tAdi;
		else if(tkNo == 25) tAdi[tkNo] = ((NarAgaciNarsizOlurmu)turkuler.AddComponent(typeof(NarAgaciNarsizOlurmu))).tAdi;
		else if(tkNo == 26) tAdi[tkNo] = ((KaradirKaslarin)turkuler.AddComponent(typeof(KaradirKaslarin))).tAdi;
		else if(tkNo == 27) tAdi[tkNo] = ((KaranfilEkenBilir)turkuler.AddComponent(typeof(KaranfilEkenBilir))).tAdi;
		else if(tkNo == 28) tAdi[tkNo] = ((IstanbuldanUskudara)turkuler.AddComponent(typeof(IstanbuldanUskudara))).tAdi;
		else if(tkNo == 29) tAdi[tkNo] = ((UrfaliyamEzelden)turkuler.AddComponent(typeof(UrfaliyamEzelden))).tAdi;
		else if(tkNo == 30) tAdi[tkNo] = ((NemAlacakFelek)turkuler.AddComponent(typeof(NemAlacakFelek))).tAdi;
		else if(tkNo == 31) tAdi[tkNo] = ((ZeytinYapragiYesil)turkuler.AddComponent(typeof(ZeytinYapragiYesil))).tAdi;
		else if(tkNo == 32) tAdi[tkNo] = ((BurcakTarlasi)turkuler.AddComponent(typeof(BurcakTarlasi))).tAdi;
		else if(tkNo == 33) tAdi[tkNo] = ((KaleninDibinde)turkuler.AddComponent(typeof(KaleninDibinde))).tAdi;
		else if(tkNo == 34) tAdi[tkNo] = ((SuKoycegizYollari)turkuler.AddComponent(typeof(SuKoycegizYollari))).tAdi;
		else if(tkNo == 35) tAdi[tkNo] = ((GonlumAtaslara)turkuler.AddComponent(typeof(GonlumAtaslara))).tAdi;
		else if(tkNo == 36) tAdi[tkNo] = ((SuDaglariDelmeli)turkuler.AddComponent(typeof(SuDaglariDelmeli))).tAdi;
		else if(tkNo == 37) tAdi[tkNo] = ((DegmenBenimGamli)turkuler.AddComponent(typeof(DegmenBenimGamli))).tAdi;
		else if(tkNo == 38) tAdi[tkNo] = ((ErzurumunDaginda)turkuler.AddComponent(typeof(ErzurumunDaginda))).tAdi;
		else if(tkNo == 39) tAdi[tkNo] = ((TelliTurnam)turkuler.AddComponent(typeof(TelliTurnam))).tAdi;
		else if(tkNo == 40) tAdi[tkNo] = ((ElaGozlumBenBu)turkuler.AddComponent(typeof(ElaGozlumBenBu))).tAdi;
		else if(tkNo == 41) tAdi[tkNo] = ((EvlerininOnuYoldur)turkuler.AddComponent(typeof(EvlerininOnuYoldur))).tAdi;
		else if(tkNo == 42) tAdi[tkNo] = ((AksamOlurKaranliga)turkuler.AddComponent(typeof(AksamOlurKaranliga))).tAdi;
		else if(tkNo == 43) tAdi[tkNo] = ((AgcaDudum)turkuler.AddComponent(typeof(AgcaDudum))).tAdi;
		else if(tkNo == 44) tAdi[tkNo] = ((IzmirinKavaklari)turkuler.AddComponent(typeof(IzmirinKavaklari))).tAdi;
		else if(tkNo == 45) tAdi[tkNo] = ((DerdimCoktur)turkuler.AddComponent(typeof(DerdimCoktur))).tAdi;
		else if(tkNo == 46) tAdi[tkNo] = ((NeredesinSen)turkuler.AddComponent(typeof(NeredesinSen))).tAdi;
		else if(tkNo == 47) tAdi[tkNo] = ((GelGorBeniAskNeyledi)turkuler.AddComponent(typeof(GelGorBeniAskNeyledi))).tAdi;
		else if(tkNo == 48) tAdi[tkNo] = ((BulbulumAltinKafeste)turkuler.AddComponent(typeof(BulbulumAltinKafeste))).tAdi;
		else if(tkNo == 49) tAdi[tkNo] = ((EySevdigimSana)turkuler.AddComponent(typeof(EySevdigimSana))).tAdi;
		else if(tkNo == 50) tAdi[tkNo] = ((BeyazGiymeTozOlur)turkuler.AddComponent(typeof(BeyazGiymeTozOlur))).tAdi;
		else if(tkNo == 51) tAdi[tkNo] = ((SuDalmadanGectinmi)turkuler.AddComponent(typeof(SuDalmadanGectinmi))).tAdi;
		else if(tkNo == 52) tAdi[tkNo] = ((GuzelliginOnParaEtmez)turkuler.AddComponent(typeof(GuzelliginOnParaEtmez))).tAdi;
		else if(tkNo == 53) tAdi[tkNo] = ((KaraTren)turkuler.AddComponent(typeof(KaraTren))).tAdi;
		else if(tkNo == 54) tAdi[tkNo] = ((OyMendilOyaliMendil)turkuler.AddComponent(typeof(OyMendilOyaliMendil))).tAdi;
		else if(tkNo == 55) tAdi[tkNo] = ((SariGelin2)turkuler.AddComponent(typeof(SariGelin2))).tAdi;
		else if(tkNo == 56) tAdi[tkNo] = ((MapushaneIcinde)turkuler.AddComponent(typeof(MapushaneIcinde))).tAdi;
		else if(tkNo == 57) tAdi[tkNo] = ((BirAyDogar)turkuler.AddComponent(typeof(BirAyDogar))).tAdi;
		else if(tkNo == 58) tAdi[tkNo] = ((KaleninBurcumuyam)turkuler.AddComponent(typeof(KaleninBurcumuyam))).tAdi;
		else if(tkNo == 59) tAdi[tkNo] = ((BastimdaKirildi)turkuler.AddComponent(typeof(BastimdaKirildi))).tAdi;
		else if(tkNo == 60) tAdi[tkNo] = ((SacinUzunOreyim)turkuler.AddComponent(typeof(SacinUzunOreyim))).tAdi;
		else if(tkNo == 61) tAdi[tkNo] = ((Misket)turkuler.AddComponent(typeof(Misket))).tAdi;
		else if(tkNo == 62) tAdi[tkNo] = ((SabahinSeherinde)turkuler.AddComponent(typeof(SabahinSeherinde))).tAdi;
		else if(tkNo == 63) tAdi[tkNo] = ((SilifkeninYogurdu)turkuler.AddComponent(typeof(SilifkeninYogurdu))).tAdi;
		else if(tkNo == 64) tAdi[tkNo] = ((KadifedenKesesi)turkuler.AddComponent(typeof(KadifedenKesesi))).tAdi;
		else if(tkNo == 65) tAdi[tkNo] = ((EntarisiDimDimYar)turkuler.AddComponent(typeof(EntarisiDimDimYar))).tAdi;
		else if(tkNo == 66) tAdi[tkNo] = ((YamadanGelYamadan)turkuler.AddComponent(typeof(YamadanGelYamadan))).tAdi;
		else if(tkNo == 67) tAdi[tkNo] = ((HalimeKiz)turkuler.AddComponent(typeof(HalimeKiz))).tAdi;
		else if(tkNo == 68) tAdi[tkNo] = ((AntebinHamamlari)turkuler.AddComponent(typeof(AntebinHamamlari))).tAdi;
		else if(tkNo == 69) tAdi[tkNo] = ((PenceresiCamCama)turkuler.AddComponent(typeof(PenceresiCamCama))).tAdi;
		else if(tkNo == 70) tAdi[tkNo] = ((CifteTelli)turkuler.AddComponent(typeof(CifteTelli))).tAdi;
		else if(tkNo == 71) tAdi[tkNo] = ((HeyNari)turkuler.AddComponent(typeof(HeyNari))).tAdi;
		else if(tkNo == 72) tAdi[tkNo] = ((AhBirAtasVer)turkuler.AddComponent(typeof(AhBirAtasVer))).tAdi;
		else if(tkNo == 73) tAdi[tkNo] = ((AltinYuzugumKirildi)turkuler.AddComponent(typeof(AltinYuzugumKirildi))).tAdi;
		else if(tkNo == 74) tAdi[tkNo] = ((BahcedeMisMis)turkuler.AddComponent(typeof(BahcedeMisMis))).tAdi;
		else if(tkNo == 75) tAdi[tkNo] = ((TabipSenElleme)turkuler.AddComponent(typeof(TabipSenElleme))).tAdi;
		else if(tkNo == 76) tAdi[tkNo] = ((BuNeSevgiAh)turkuler.AddComponent(typeof(BuNeSevgiAh))).tAdi;
		else if(tkNo == 77) tAdi[tkNo] = ((CesmiSiyahim)turkuler.AddComponent(typeof(CesmiSiyahim))).tAdi;
		else if(tkNo == 78) tAdi[tkNo] = ((EklemedirKocaKonak)turkuler.AddComponent(typeof(EklemedirKocaKonak))).tAdi;
		else if(tkNo == 79) tAdi[tkNo] = ((GesiBaglari)turkuler.AddComponent(typeof(GesiBaglari))).tAdi;
		else if(tkNo == 80) tAdi[tkNo] = ((GonulDagi)turkuler.AddComponent(typeof(GonulDagi))).tAdi;
		else if(tkNo == 81) tAdi[tkNo] = ((HarmandanGel)turkuler.AddComponent(typeof(HarmandanGel))).tAdi;
		else if(tkNo == 82) tAdi[tkNo] = ((MavrovadanAldim)turkuler.AddComponent(typeof(MavrovadanAldim))).tAdi;
		else if(tkNo == 83) tAdi[tkNo] = ((HaydarHaydar)turkuler.AddComponent(typeof(HaydarHaydar))).tAdi;
		else if(tkNo == 84) tAdi[tkNo] = ((HicBirTurluBulamadim)turkuler.AddComponent(typeof(HicBirTurluBulamadim))).tAdi;
		else if(tkNo == 85) tAdi[tkNo] = ((IkiKeklikBirKayada)turkuler.AddComponent(typeof(IkiKeklikBirKayada))).tAdi;
		else if(tkNo == 86) tAdi[tkNo] = ((Samama)turkuler.AddComponent(typeof(Samama))).tAdi;
		else if(tkNo == 87) tAdi[tkNo] = ((KerimogluZeybegi)turkuler.AddComponent(typeof(KerimogluZeybegi))).tAdi;
		else if(tkNo == 88) tAdi[tkNo] = ((MandaYuvaYapmis)turkuler.AddComponent(typeof(MandaYuvaYapmis))).tAdi;
		else if(tkNo == 89) tAdi[tkNo] = ((MektebinBacalari)turkuler.AddComponent(typeof(MektebinBacalari))).tAdi;
		else if(tkNo == 90) tAdi[tkNo] = ((SuKislaninKapisina)turkuler.AddComponent(typeof(SuKislaninKapisina))).tAdi;
		else if(tkNo == 91) tAdi[tkNo] = ((Sunam)turkuler.AddComponent(typeof(Sunam))).tAdi;
		else if(tkNo == 92) tAdi[tkNo] = ((TasaBasmaIzOlur)turkuler.AddComponent(typeof(TasaBasmaIzOlur))).tAdi;
		else if(tkNo == 93) tAdi[tkNo] = ((TurnamBasimDarda)turkuler.AddComponent(typeof(TurnamBasimDarda))).tAdi;
		else if(tkNo == 94) tAdi[tkNo] = ((VardimHintEline)turkuler.AddComponent(typeof(VardimHintEline))).tAdi;
		else if(tkNo == 95) tAdi[tkNo] = ((YalanDunya)turkuler.AddComponent(typeof(YalanDunya))).tAdi;
		else if(tkNo == 96) tAdi[tkNo] = ((YarimIstanbuluMesken)turkuler.AddComponent(typeof(YarimIstanbuluMesken))).tAdi;
		else if(tkNo == 97) tAdi[tkNo] = ((YazimiKisaCevirdin)turkuler.AddComponent(typeof(YazimiKisaCevirdin))).tAdi;
		else if(tkNo == 98) tAdi[tkNo] = ((YolunSonuGorunuyor)turkuler.AddComponent(typeof(YolunSonuGorunuyor))).tAdi;
		else if(tkNo == 99) tAdi[tkNo] = ((YolVerDaglar)turkuler.AddComponent(typeof(YolVerDaglar))).tAdi;
		else if(tkNo == 100) tAdi[tkNo] = ((ArdaBoylari)turkuler.AddComponent(typeof(ArdaBoylari))).tAdi;
		else if(tkNo == 101) tAdi[tkNo] = ((AsanBilirKarli)turkuler.AddComponent(typeof(AsanBilirKarli))).tAdi;
		else if(tkNo == 102) tAdi[tkNo] = ((AtliGeliyorAtli)turkuler.AddComponent(typeof(AtliGeliyorAtli))).tAdi;
		else if(tkNo == 103) tAdi[tkNo] = ((BagaGelBostana)turkuler.AddComponent(typeof(BagaGelBostana))).tAdi;
		else if(tkNo == 104) tAdi[tkNo] = ((BaglandiYollarim)turkuler.AddComponent(typeof(BaglandiYollarim))).tAdi;
		else if(tkNo == 105) tAdi[tkNo] = ((BasindakiYazmayi)turkuler.AddComponent(typeof(BasindakiYazmayi))).tAdi;
		else if(tkNo == 106) tAdi[tkNo] = ((BilirsenmiNiyeSana)turkuler.AddComponent(typeof(BilirsenmiNiyeSana))).tAdi;
		else if(tkNo == 107) tAdi[tkNo] = ((Babuba)turkuler.AddComponent(typeof(Babuba))).tAdi;
		else if(tkNo == 108) tAdi[tkNo] = ((CakmakCakmaga)turkuler.AddComponent(typeof(CakmakCakmaga))).tAdi;
		else if(tkNo == 109) tAdi[tkNo] = ((Mihriban)turkuler.AddComponent(typeof(Mihriban))).tAdi;
		else if(tkNo == 110) tAdi[tkNo] = ((CicektenHarman)turkuler.AddComponent(typeof(CicektenHarman))).tAdi;
		else if(tkNo == 111) tAdi[tkNo] = ((Delilo)turkuler.AddComponent(typeof(Delilo))).tAdi;
		else if(tkNo == 112) tAdi[tkNo] = ((DramaKoprusu)turkuler.AddComponent(typeof(DramaKoprusu))).tAdi;
		else if(tkNo == 113) tAdi[tkNo] = ((ElVurupYaremi)turkuler.AddComponent(typeof(ElVurupYaremi))).tAdi;
		else if(tkNo == 114) tAdi[tkNo] = ((EvlerininOnuTahta)turkuler.AddComponent(typeof(EvlerininOnuTahta))).tAdi;
		else if(tkNo == 115) tAdi[tkNo] = ((FikriminInceGulu)turkuler.AddComponent(typeof(FikriminInceGulu))).tAdi;
		else if(tkNo == 116) tAdi[tkNo] = ((GideGideBirSogude)turkuler.AddComponent(typeof(GideGideBirSogude))).tAdi;
		else if(tkNo == 117) tAdi[tkNo] = ((GurbetEldeBirHal)turkuler.AddComponent(typeof(GurbetEldeBirHal))).tAdi;
		else if(tkNo == 118) tAdi[tkNo] = ((HacelObasi)turkuler.AddComponent(typeof(HacelObasi))).tAdi;
		else if(tkNo == 119) tAdi[tkNo] = ((HamCokelek)turkuler.AddComponent(typeof(HamCokelek))).tAdi;
		else if(tkNo == 120) tAdi[tkNo] = ((Hudayda)turkuler.AddComponent(typeof(Hudayda))).tAdi;
		else if(tkNo == 121) tAdi[tkNo] = ((HudeyHudey)turkuler.AddComponent(typeof(HudeyHudey))).tAdi;
		else if(tkNo == 122) tAdi[tkNo] = ((KagizmanaIsmarladim)turkuler.AddComponent(typeof(KagizmanaIsmarladim))).tAdi;
		else if(tkNo == 123) tAdi[tkNo] = ((KahpeFelek)turkuler.AddComponent(typeof(KahpeFelek))).tAdi;
		else if(tkNo == 124) tAdi[tkNo] = ((KirpiginKasinaDegdigi)turkuler.AddComponent(typeof(KirpiginKasinaDegdigi))).tAdi;
		else if(tkNo == 125) tAdi[tkNo] = ((KirpiklerinOkOkEyle)turkuler.AddComponent(typeof(KirpiklerinOkOkEyle))).tAdi;
		else if(tkNo == 126) tAdi[tkNo] = ((KusturdumBarisamam)turkuler.AddComponent(typeof(KusturdumBarisamam))).tAdi;
		else if(tkNo == 127) tAdi[tkNo] = ((LeblebiKoydumTasa)turkuler.AddComponent(typeof(LeblebiKoydumTasa))).tAdi;
		else if(tkNo == 128) tAdi[tkNo] = ((MahledenGecen)turkuler.AddComponent(typeof(MahledenGecen))).tAdi;
		else if(tkNo == 129) tAdi[tkNo] = ((MakaramSariBaglar)turkuler.AddComponent(typeof(MakaramSariBaglar))).tAdi;
		else if(tkNo == 130) tAdi[tkNo] = ((Malatya)turkuler.AddComponent(typeof(Malatya))).tAdi;
		else if(tkNo == 131) tAdi[tkNo] = ((MevlamAyrilikYazmis)turkuler.AddComponent(typeof(MevlamAyrilikYazmis))).tAdi;
		else if(tkNo == 132) tAdi[tkNo] = ((MevlamGorDiyerek)turkuler.AddComponent(typeof(MevlamGorDiyerek))).tAdi;
		else if(tkNo == 133) tAdi[tkNo] = ((NasilYarDiyeyim)turkuler.AddComponent(typeof(NasilYarDiyeyim))).tAdi;
		else if(tkNo == 134) tAdi[tkNo] = ((OdanaSerdimHali)turkuler.AddComponent(typeof(OdanaSerdimHali))).tAdi;
		else if(tkNo == 135) tAdi[tkNo] = ((OdasinaGirdim)turkuler.AddComponent(typeof(OdasinaGirdim))).tAdi;
		else if(tkNo == 136) tAdi[tkNo] = ((SuKarsiDagdaKarVar)turkuler.AddComponent(typeof(SuKarsiDagdaKarVar))).tAdi;
		else if(tkNo == 137) tAdi[tkNo] = ((TarlayaEktimSogan)turkuler.AddComponent(typeof(TarlayaEktimSogan))).tAdi;
		else if(tkNo == 138) tAdi[tkNo] = ((TevekteUzumKara)turkuler.AddComponent(typeof(TevekteUzumKara))).tAdi;
		else if(tkNo == 139) tAdi[tkNo] = ((UyandimSabahile)turkuler.AddComponent(typeof(UyandimSabahile))).tAdi;
		else if(tkNo == 140) tAdi[tkNo] = ((YarimYarim)turkuler.AddComponent(typeof(YarimYarim))).tAdi;
	}
	/// <summary>
	/// Adds the component for song tkNo; numbers outside 1–140 add nothing.
	/// </summary>
	public void birTurkuYukle()
	{
		if(tkNo == 1) turkuler.AddComponent(typeof(SariGelin));
		else if(tkNo == 2) turkuler.AddComponent(typeof(BahcelerdeMorMeni));
		else if(tkNo == 3) turkuler.AddComponent(typeof(GurbetteOmrumGececek));
		else if(tkNo == 4) turkuler.AddComponent(typeof(MevlamBircokDert));
		else if(tkNo == 5) turkuler.AddComponent(typeof(NeAglarsin));
		else if(tkNo == 6) turkuler.AddComponent(typeof(HastaneOnunde));
		else if(tkNo == 7) turkuler.AddComponent(typeof(GitmeTurnamVuracaklar));
		else if(tkNo == 8) turkuler.AddComponent(typeof(YarimSendenAyrilali));
		else if(tkNo == 9) turkuler.AddComponent(typeof(Hekimoglu));
		else if(tkNo == 10) turkuler.AddComponent(typeof(GerizlerBasinda));
		else if(tkNo == 11) turkuler.AddComponent(typeof(KarmiYagmis));
		else if(tkNo == 12) turkuler.AddComponent(typeof(BahcadaYesilCinar));
		else if(tkNo == 13) turkuler.AddComponent(typeof(UzunInceBirYoldayim));
		else if(tkNo == 14) turkuler.AddComponent(typeof(SuzanSuzi));
		else if(tkNo == 15) turkuler.AddComponent(typeof(Ormanci));
		else if(tkNo == 16) turkuler.AddComponent(typeof(AnkaraninBaglari));
		else if(tkNo == 17) turkuler.AddComponent(typeof(BenBirYakupidim));
		else if(tkNo == 18) turkuler.AddComponent(typeof(Turkiyem));
		else if(tkNo == 19) turkuler.AddComponent(typeof(PinaraVarmadinmi));
		else if(tkNo == 20) turkuler.AddComponent(typeof(DamaKoydumYakacak));
		else if(tkNo == 21) turkuler.AddComponent(typeof(Adanali));
		else if(tkNo == 22) turkuler.AddComponent(typeof(IndimDereIrmaga));
		else if(tkNo == 23) turkuler.AddComponent(typeof(DenizeDalmayinca));
		else if(tkNo == 24) turkuler.AddComponent(typeof(AglamaYarAglama));
		else if(tkNo == 25) turkuler.AddComponent(typeof(NarAgaciNarsizOlurmu));
		else if(tkNo == 26) turkuler.AddComponent(typeof(KaradirKaslarin));
		else if(tkNo == 27) turkuler.AddComponent(typeof(KaranfilEkenBilir));
		else if(tkNo == 28) turkuler.AddComponent(typeof(IstanbuldanUskudara));
		else if(tkNo == 29) turkuler.AddComponent(typeof(UrfaliyamEzelden));
		else if(tkNo == 30) turkuler.AddComponent(typeof(NemAlacakFelek));
		else if(tkNo == 31) turkuler.AddComponent(typeof(ZeytinYapragiYesil));
		else if(tkNo == 32) turkuler.AddComponent(typeof(BurcakTarlasi));
		else if(tkNo == 33) turkuler.AddComponent(typeof(KaleninDibinde));
		else if(tkNo == 34) turkuler.AddComponent(typeof(SuKoycegizYollari));
		else if(tkNo == 35) turkuler.AddComponent(typeof(GonlumAtaslara));
		else if(tkNo == 36) turkuler.AddComponent(typeof(SuDaglariDelmeli));
		else if(tkNo == 37) turkuler.AddComponent(typeof(DegmenBenimGamli));
		else if(tkNo == 38) turkuler.AddComponent(typeof(ErzurumunDaginda));
		else if(tkNo == 39) turkuler.AddComponent(typeof(TelliTurnam));
		else if(tkNo == 40) turkuler.AddComponent(typeof(ElaGozlumBenBu));
		else if(tkNo == 41) turkuler.AddComponent(typeof(EvlerininOnuYoldur));
		else if(tkNo == 42) turkuler.AddComponent(typeof(AksamOlurKaranliga));
		else if(tkNo == 43) turkuler.AddComponent(typeof(AgcaDudum));
		else if(tkNo == 44) turkuler.AddComponent(typeof(IzmirinKavaklari));
		else if(tkNo == 45) turkuler.AddComponent(typeof(DerdimCoktur));
		else if(tkNo == 46) turkuler.AddComponent(typeof(NeredesinSen));
		else if(tkNo == 47) turkuler.AddComponent(typeof(GelGorBeniAskNeyledi));
		else if(tkNo == 48) turkuler.AddComponent(typeof(BulbulumAltinKafeste));
		else if(tkNo == 49) turkuler.AddComponent(typeof(EySevdigimSana));
		else if(tkNo == 50) turkuler.AddComponent(typeof(BeyazGiymeTozOlur));
		else if(tkNo == 51) turkuler.AddComponent(typeof(SuDalmadanGectinmi));
		else if(tkNo == 52) turkuler.AddComponent(typeof(GuzelliginOnParaEtmez));
		else if(tkNo == 53) turkuler.AddComponent(typeof(KaraTren));
		else if(tkNo == 54) turkuler.AddComponent(typeof(OyMendilOyaliMendil));
		else if(tkNo == 55) turkuler.AddComponent(typeof(SariGelin2));
		else if(tkNo == 56) turkuler.AddComponent(typeof(MapushaneIcinde));
		else if(tkNo == 57) turkuler.AddComponent(typeof(BirAyDogar));
		else if(tkNo == 58) turkuler.AddComponent(typeof(KaleninBurcumuyam));
		else if(tkNo == 59) turkuler.AddComponent(typeof(BastimdaKirildi));
		else if(tkNo == 60) turkuler.AddComponent(typeof(SacinUzunOreyim));
		else if(tkNo == 61) turkuler.AddComponent(typeof(Misket));
		else if(tkNo == 62) turkuler.AddComponent(typeof(SabahinSeherinde));
		else if(tkNo == 63) turkuler.AddComponent(typeof(SilifkeninYogurdu));
		else if(tkNo == 64) turkuler.AddComponent(typeof(KadifedenKesesi));
		else if(tkNo == 65) turkuler.AddComponent(typeof(EntarisiDimDimYar));
		else if(tkNo == 66) turkuler.AddComponent(typeof(YamadanGelYamadan));
		else if(tkNo == 67) turkuler.AddComponent(typeof(HalimeKiz));
		else if(tkNo == 68) turkuler.AddComponent(typeof(AntebinHamamlari));
		else if(tkNo == 69) turkuler.AddComponent(typeof(PenceresiCamCama));
		else if(tkNo == 70) turkuler.AddComponent(typeof(CifteTelli));
		else if(tkNo == 71) turkuler.AddComponent(typeof(HeyNari));
		else if(tkNo == 72) turkuler.AddComponent(typeof(AhBirAtasVer));
		else if(tkNo == 73) turkuler.AddComponent(typeof(AltinYuzugumKirildi));
		else if(tkNo == 74) turkuler.AddComponent(typeof(BahcedeMisMis));
		else if(tkNo == 75) turkuler.AddComponent(typeof(TabipSenElleme));
		else if(tkNo == 76) turkuler.AddComponent(typeof(BuNeSevgiAh));
		else if(tkNo == 77) turkuler.AddComponent(typeof(CesmiSiyahim));
		else if(tkNo == 78) turkuler.AddComponent(typeof(EklemedirKocaKonak));
		else if(tkNo == 79) turkuler.AddComponent(typeof(GesiBaglari));
		else if(tkNo == 80) turkuler.AddComponent(typeof(GonulDagi));
		else if(tkNo == 81) turkuler.AddComponent(typeof(HarmandanGel));
		else if(tkNo == 82) turkuler.AddComponent(typeof(MavrovadanAldim));
		else if(tkNo == 83) turkuler.AddComponent(typeof(HaydarHaydar));
		else if(tkNo == 84) turkuler.AddComponent(typeof(HicBirTurluBulamadim));
		else if(tkNo == 85) turkuler.AddComponent(typeof(IkiKeklikBirKayada));
		else if(tkNo == 86) turkuler.AddComponent(typeof(Samama));
		else if(tkNo == 87) turkuler.AddComponent(typeof(KerimogluZeybegi));
		else if(tkNo == 88) turkuler.AddComponent(typeof(MandaYuvaYapmis));
		else if(tkNo == 89) turkuler.AddComponent(typeof(MektebinBacalari));
		else if(tkNo == 90) turkuler.AddComponent(typeof(SuKislaninKapisina));
		else if(tkNo == 91) turkuler.AddComponent(typeof(Sunam));
		else if(tkNo == 92) turkuler.AddComponent(typeof(TasaBasmaIzOlur));
		else if(tkNo == 93) turkuler.AddComponent(typeof(TurnamBasimDarda));
		else if(tkNo == 94) turkuler.AddComponent(typeof(VardimHintEline));
		else if(tkNo == 95) turkuler.AddComponent(typeof(YalanDunya));
		else if(tkNo == 96) turkuler.AddComponent(typeof(YarimIstanbuluMesken));
		else if(tkNo == 97) turkuler.AddComponent(typeof(YazimiKisaCevirdin));
		else if(tkNo == 98) turkuler.AddComponent(typeof(YolunSonuGorunuyor));
		else if(tkNo == 99) turkuler.AddComponent(typeof(YolVerDaglar));
		else if(tkNo == 100) turkuler.AddComponent(typeof(ArdaBoylari));
		else if(tkNo == 101) turkuler.AddComponent(typeof(AsanBilirKarli));
		else if(tkNo == 102) turkuler.AddComponent(typeof(AtliGeliyorAtli));
		else if(tkNo == 103) turkuler.AddComponent(typeof(BagaGelBostana));
		else if(tkNo == 104) turkuler.AddComponent(typeof(BaglandiYollarim));
		else if(tkNo == 105) turkuler.AddComponent(typeof(BasindakiYazmayi));
		else if(tkNo == 106) turkuler.AddComponent(typeof(BilirsenmiNiyeSana));
		else if(tkNo == 107) turkuler.AddComponent(typeof(Babuba));
		else if(tkNo == 108) turkuler.AddComponent(typeof(CakmakCakmaga));
		else if(tkNo == 109) turkuler.AddComponent(typeof(Mihriban));
		else if(tkNo == 110) turkuler.AddComponent(typeof(CicektenHarman));
		else if(tkNo == 111) turkuler.AddComponent(typeof(Delilo));
		else if(tkNo == 112) turkuler.AddComponent(typeof(DramaKoprusu));
		else if(tkNo == 113) turkuler.AddComponent(typeof(ElVurupYaremi));
		else if(tkNo == 114) turkuler.AddComponent(typeof(EvlerininOnuTahta));
		else if(tkNo == 115) turkuler.AddComponent(typeof(FikriminInceGulu));
		else if(tkNo == 116) turkuler.AddComponent(typeof(GideGideBirSogude));
		else if(tkNo == 117) turkuler.AddComponent(typeof(GurbetEldeBirHal));
		else if(tkNo == 118) turkuler.AddComponent(typeof(HacelObasi));
		else if(tkNo == 119) turkuler.AddComponent(typeof(HamCokelek));
		else if(tkNo == 120) turkuler.AddComponent(typeof(Hudayda));
		else if(tkNo == 121) turkuler.AddComponent(typeof(HudeyHudey));
		else if(tkNo == 122) turkuler.AddComponent(typeof(KagizmanaIsmarladim));
		else if(tkNo == 123) turkuler.AddComponent(typeof(KahpeFelek));
		else if(tkNo == 124) turkuler.AddComponent(typeof(KirpiginKasinaDegdigi));
		else if(tkNo == 125) turkuler.AddComponent(typeof(KirpiklerinOkOkEyle));
		else if(tkNo == 126) turkuler.AddComponent(typeof(KusturdumBarisamam));
		else if(tkNo == 127) turkuler.AddComponent(typeof(LeblebiKoydumTasa));
		else if(tkNo == 128) turkuler.AddComponent(typeof(MahledenGecen));
		else if(tkNo == 129) turkuler.AddComponent(typeof(MakaramSariBaglar));
		else if(tkNo == 130) turkuler.AddComponent(typeof(Malatya));
		else if(tkNo == 131) turkuler.AddComponent(typeof(MevlamAyrilikYazmis));
		else if(tkNo == 132) turkuler.AddComponent(typeof(MevlamGorDiyerek));
		else if(tkNo == 133) turkuler.AddComponent(typeof(NasilYarDiyeyim));
		else if(tkNo == 134) turkuler.AddComponent(typeof(OdanaSerdimHali));
		else if(tkNo == 135) turkuler.AddComponent(typeof(OdasinaGirdim));
		else if(tkNo == 136) turkuler.AddComponent(typeof(SuKarsiDagdaKarVar));
		else if(tkNo == 137) turkuler.AddComponent(typeof(TarlayaEktimSogan));
		else if(tkNo == 138) turkuler.AddComponent(typeof(TevekteUzumKara));
		else if(tkNo == 139) turkuler.AddComponent(typeof(UyandimSabahile));
		else if(tkNo == 140) turkuler.AddComponent(typeof(YarimYarim));
	}
	/// <summary>
	/// Per-song table of beats per measure, orchestra code and base tempo.
	/// </summary>
	public void OlcuOrkesTempo()
	{
		// 1 sari gelin
		if(tkNo == 1) OlOrTe(10, 44, 200);
		else if(tkNo == 2) OlOrTe(8, 3, 100);
		else if(tkNo == 3) OlOrTe(10, 11, 100);
		else if(tkNo == 4) OlOrTe(8, 13, 100);
		else if(tkNo == 5) OlOrTe(10, 12, 140);
		else if(tkNo == 6) OlOrTe(6, 21, 120);
		else if(tkNo == 7) OlOrTe(8, 4, 100);
		else if(tkNo == 8) OlOrTe(10, 2, 100);
		else if(tkNo == 9) OlOrTe(8, 4, 100);
		else if(tkNo == 10) OlOrTe(8, 3, 100);//10


		else if(tkNo == 11) OlOrTe(8, 12, 120);
		else if(tkNo == 12) OlOrTe(10, 12, 100);
		else if(tkNo == 13) OlOrTe(8, 3, 140);
		else if(tkNo == 14) OlOrTe(10, 3, 120);
		else if(tkNo == 15) OlOrTe(8, 2, 160);
		else if(tkNo == 16) OlOrTe(8, 1, 160);
		else if(tkNo == 17) OlOrTe(8, 3, 100);
		else if(tkNo == 18) OlOrTe(10, 12, 180);
		else if(tkNo == 19) OlOrTe(8, 11, 140);
		else if(tkNo == 20) OlOrTe(8, 1, 160);


		else if(tkNo == 21) OlOrTe(8, 7, 180);
		else if(tkNo == 22) OlOrTe(6, 12, 140);
		else if(tkNo == 23) OlOrTe(10, 13, 200);
		else if(tkNo == 24) OlOrTe(8, 4, 120);
		else if(tkNo == 25) OlOrTe(8, 2, 140);
		else if(tkNo == 26) OlOrTe(8, 4, 120);
		else if(tkNo == 27) OlOrTe(8, 21, 140);
		else if(tkNo == 28) OlOrTe(18, 43, 260);
		else if(tkNo == 29) OlOrTe(8, 4, 120);
		else if(tkNo == 30) OlOrTe(8, 1, 120);


		else if(tkNo == 31) OlOrTe(8, 21, 120);
		else if(tkNo == 32) OlOrTe(8, 1, 160);
		else if(tkNo == 33) OlOrTe(8, 5, 140);
		else if(tkNo == 34) OlOrTe(18, 31, 200);
		else if(tkNo == 35) OlOrTe(8, 3, 160);
		else if(tkNo == 36) OlOrTe(8, 2, 120);
		else if(tkNo == 37) OlOrTe(8, 1, 160);
		else if(tkNo == 38) OlOrTe(12, 12, 120);
		else if(tkNo == 39) OlOrTe(8, 4, 100);
		else if(tkNo == 40) OlOrTe(8, 5, 120);
		
		
		else if(tkNo == 41) OlOrTe(10, 11, 120);
		else if(tkNo == 42) OlOrTe(6, 5, 100);
		else if(tkNo == 43) OlOrTe(12, 3, 140);
		else if(tkNo == 44) OlOrTe(8, 5, 100);
		else if(tkNo == 45) OlOrTe(8, 5, 100);
		else if(tkNo == 46) OlOrTe(8, 12, 100);
		else if(tkNo == 47) OlOrTe(8, 12, 100);
		else if(tkNo == 48) OlOrTe(8, 3, 120);
		else if(tkNo == 49) OlOrTe(8, 3, 100);
		else if(tkNo == 50) OlOrTe(8, 5, 100);
		
		
		else if(tkNo == 51) OlOrTe(8, 47, 160);
		else if(tkNo == 52) OlOrTe(8, 21, 140);
		else if(tkNo == 53) OlOrTe(10, 3, 160);
		else if(tkNo == 54) OlOrTe(8, 2, 140);
		else if(tkNo == 55) OlOrTe(8, 44, 180);
		else if(tkNo == 56) OlOrTe(8, 4, 100);
		else if(tkNo == 57) OlOrTe(8, 11, 120);
		else if(tkNo == 58) OlOrTe(8, 1, 140);
		else if(tkNo == 59) OlOrTe(8, 1, 130);
		else if(tkNo == 60) OlOrTe(8, 5, 140);
		
		
		else if(tkNo == 61) OlOrTe(8, 1, 140);
		else if(tkNo == 62) OlOrTe(10, 12, 100);
		else if(tkNo == 63) OlOrTe(8, 1, 140);
		else if(tkNo == 64) OlOrTe(8, 7, 160);
		else if(tkNo == 65) OlOrTe(8, 8, 150);
		else if(tkNo == 66) OlOrTe(8, 41, 180);
		else if(tkNo == 67) OlOrTe(8, 5, 180);
		else if(tkNo == 68) OlOrTe(8, 1, 140);
		else if(tkNo == 69) OlOrTe(8, 3, 160);
		else if(tkNo == 70) OlOrTe(8, 8, 160);


		else if(tkNo == 71) OlOrTe(8, 21, 170);
		else if(tkNo == 72) OlOrTe(8, 4, 140);
		else if(tkNo == 73) OlOrTe(8, 14, 140);
		else if(tkNo == 74) OlOrTe(8, 1, 160);
		else if(tkNo == 75) OlOrTe(12, 4, 100);
		else if(tkNo == 76) OlOrTe(8, 12, 140);
		else if(tkNo == 77) OlOrTe(8, 5, 120);
		else if(tkNo == 78) OlOrTe(8, 3, 140);
		else if(tkNo == 79) OlOrTe(8, 4, 120);
		else if(tkNo == 80) OlOrTe(8, 13, 120);
		
		
		else if(tkNo == 81) OlOrTe(8, 5, 160);
		else if(tkNo == 82) OlOrTe(8, 21, 160);
		else if(tkNo == 83) OlOrTe(8, 4, 120);
		else if(tkNo == 84) OlOrTe(8, 3, 180);
		else if(tkNo == 85) OlOrTe(8, 5, 100);
		else if(tkNo == 86) OlOrTe(8, 1, 180);
		else if(tkNo == 87) OlOrTe(8, 48, 120);
		else if(tkNo == 88) OlOrTe(8, 1, 160);
		else if(tkNo == 89) OlOrTe(8, 14, 140);
		else if(tkNo == 90) OlOrTe(8, 5, 100);
		
		
		else if(tkNo == 91) OlOrTe(8, 12, 140);
		else if(tkNo == 92) OlOrTe(8, 1, 160);
		else if(tkNo == 93) OlOrTe(8, 3, 100);
		else if(tkNo == 94) OlOrTe(8, 11, 160);
		else if(tkNo == 95) OlOrTe(8, 5, 120);
		else if(tkNo == 96) OlOrTe(8, 4, 100);
		else if(tkNo == 97) OlOrTe(8, 4, 140);
		else if(tkNo == 98) OlOrTe(8, 14, 100);
		else if(tkNo == 99) OlOrTe(8, 12, 120);
		else if(tkNo == 100) OlOrTe(8, 21, 100);
		
		
		else if(tkNo == 101) OlOrTe(8, 3, 100);
		else if(tkNo == 102) OlOrTe(8, 1, 200);
		else if(tkNo == 103) OlOrTe(8, 1, 150);
		else if(tkNo == 104) OlOrTe(8, 11, 120);
		else if(tkNo == 105) OlOrTe(6, 1, 140);
		else if(tkNo == 106) OlOrTe(6, 2, 160);
		else if(tkNo == 107) OlOrTe(18, 31, 260);
		else if(tkNo == 108) OlOrTe(8, 4, 180);
		else if(tkNo == 109) OlOrTe(8, 12, 120);
		else if(tkNo == 110) OlOrTe(8, 4, 100);


		else if(tkNo == 111) OlOrTe(8, 5, 160);
		else if(tkNo == 112) OlOrTe(10, 3, 100);
		else if(tkNo == 113) OlOrTe(8, 12, 140);
		else if(tkNo == 114) OlOrTe(8, 4, 200);
		else if(tkNo == 115) OlOrTe(10, 3, 140);
		else if(tkNo == 116) OlOrTe(8, 2, 160);
		else if(tkNo == 117) OlOrTe(8, 3, 100);
		else if(tkNo == 118) OlOrTe(8, 14, 120);
		else if(tkNo == 119) OlOrTe(8, 11, 160);
		else if(tkNo == 120) OlOrTe(8, 5, 140);

		
		else if(tkNo == 121) OlOrTe(8, 4, 140);
		else if(tkNo == 122) OlOrTe(6, 12, 140);
		else if(tkNo == 123) OlOrTe(8, 5, 140);
		else if(tkNo == 124) OlOrTe(10, 3, 120);
		else if(tkNo == 125) OlOrTe(8, 5, 100);
		else if(tkNo == 126) OlOrTe(8, 3, 100);
		else if(tkNo == 127) OlOrTe(8, 1, 200);
		else if(tkNo == 128) OlOrTe(8, 14, 180);
		else if(tkNo == 129) OlOrTe(8, 1, 160);
		else if(tkNo == 130) OlOrTe(8, 3, 100);

		
		else if(tkNo == 131) OlOrTe(7, 12, 160);
		else if(tkNo == 132) OlOrTe(10, 4, 100);
		else if(tkNo == 133) OlOrTe(10, 3, 120);
		else if(tkNo == 134) OlOrTe(8, 4, 160);
		else if(tkNo == 135) OlOrTe(8, 5, 160);
		else if(tkNo == 136) OlOrTe(8, 4, 140);
		else if(tkNo == 137) OlOrTe(8, 6, 230);
		else if(tkNo == 138) OlOrTe(8, 2, 100);
		else if(tkNo == 139) OlOrTe(6, 3, 120);
		else if(tkNo == 140) OlOrTe(10, 3, 120);
	}
	
	/// <summary>
	/// Stores the table values and loads the saved tempo from key 3000 plus the song, using 100
	/// when it is below 50, including unset, then raises grvE 1.
	/// </summary>
	public void OlOrTe(int olc, int ork, int tmp)
	{
		rOlcu = olc;
		vsOks = ork;
		vsTmp = tmp;
		orkestraNo = vsOks;
		tempoB = oku(3000 + tkNo);
		if(tempoB < 50) tempoB = 100;
		grvE = 1;

	}



	/// <summary>
	/// Rewrites every favorite key: mode 1 marks all as removed (1), mode 2 writes the preset list
	/// as 2 and the rest as 1; a single Save follows the batch.
	/// </summary>
	public void favorilerReset(int r)
	{
		popUpPenKapat(3);
		for(int ii = 1; ii < toptursay + 1; ii++)
		{
			if(r == 2)
			{
				favoriListesi(ii);
				if(nn != 0)nn = 2; else nn = 1;
			}
			else nn = 1;
			sKaydet(2000 + ii, nn);
		}
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// Counts favorites with the 0/1/2 rule; the count is returned and left in gn.
	/// </summary>
	public int favoriSayisi()
	{
		gn = 0;
		for(int ii = 1; ii < toptursay + 1; ii ++)
		{
			nn = oku(2000 + ii);
			if(nn == 0) favoriListesi(ii);
			else if(nn < 2) nn = 0;
			
			if(nn != 0) gn ++;
		}
		return gn;
	}
	
	/// <summary>
	/// Toggles from the list: 2 becomes 1, anything else, including unset, becomes 2.
	/// </summary>
	public void favoriSetA()
	{
		if(!tBitti) return;
		nn = oku(2000 + tkNo); if(nn == 2) nn = 1; else nn = 2;
		kaydet(2000 + tkNo, nn);
		puanBoardSet();
	}
	
	/// <summary>
	/// Same toggle from the player, showing a 120-step message when added and refreshing the title.
	/// </summary>
	public void favoriSetB()
	{
		if(!tBitti) return;
		nn = oku(2000 + tkNo); if(nn == 2) {nn = 1; tempoGoster();}
		else {nn = 2; sycMsjSuresi = 120; buttonTx("GrupA5", "Türkü favori listenize eklendi");}
		kaydet(2000 + tkNo, nn); turkuAdiSet();
	}
	
	public void favorileriCal()
	{
		favoriSay = 0;
		favoriileri();
	}
	
	/// <summary>
	/// Moves the favorites cursor forward, wrapping 140 to 1, and recurses past non-favorites;
	/// favoriSay stops it after 142 calls, so an empty list ends silently.
	/// </summary>
	public void favoriileri()
	{
		favoriSay ++; if(favoriSay > 142) return; favN ++;
		if(favN > toptursay) favN = 1;
		nn = oku(2000 + favN);
		if(nn == 2) favCal();
		else if(nn == 1) favoriileri();
		else 
		{
			favoriListesi(favN);
			if(nn != 0) favCal();
			else favoriileri();
		}
		
	}

	/// <summary>
	/// Mirror of favoriileri that walks backward, wrapping 1 to 140.
	/// </summary>
	public void favoriGeri()
	{
		favoriSay ++; if(favoriSay > 142) return; favN -- ;
		if(favN < 1) favN = toptursay;
		nn = oku(2000 + favN);
		if(nn == 2) favCal();
		else if(nn == 1) favoriGeri();
		else 
		{
			favoriListesi(favN);
			if(nn != 0) favCal();
			else favoriGeri();
		}
		
	}

	/// <summary>
	/// Plays favorite favN in listen mode through turkuSet.
	/// </summary>
	public void favCal()
	{
		tkNo = favN;
		favoriCal = true;
		
		turkuSet(4);
	}

	/// <summary>
	/// Builds the ready-list text from the preset, with names cut to 20 characters.
	/// </summary>
	public void hazirFavListesi()
	{
		str = "\n[0000ff]HAZIR LİSTE[-]\n";
		string fListe = string.Empty;
		for(int ii = 1; ii < toptursay + 1; ii ++)
		{
			favoriListesi(ii);
			if(nn != 0)
			{
				fListe = tAdi[ii];
				if(fListe.Length > 20) fListe = fListe.Substring(0,20);
				str = str + string.Empty + ii + "-" + fListe + "\n";
			}
		}
		str = str + 	" ";
		if(gn == 0) str = "Liste boş";
	}

	/// <summary>
	/// Built-in preset of favorite songs; result in nn, 1 when listed and 0 otherwise.
	/// </summary>
	public void favoriListesi(int fn)
	{

		if(fn == 16) nn = 1;
		else if(fn == 21) nn = 1;
		else if(fn == 30) nn = 1;
		else if(fn == 32) nn = 1;
		else if(fn == 33) nn = 1;
		else if(fn == 58) nn = 1;
		else if(fn == 59) nn = 1;
		else if(fn == 60) nn = 1;
		else if(fn == 61) nn = 1;
		else if(fn == 63) nn = 1;
		else if(fn == 64) nn = 1;
		else if(fn == 65) nn = 1;
		else if(fn == 66) nn = 1;
		else if(fn == 67) nn = 1;
		else if(fn == 68) nn = 1;
		else if(fn == 69) nn = 1;
		else if(fn == 70) nn = 1;
		else if(fn == 71) nn = 1;
		else if(fn == 74) nn = 1;
		else if(fn == 81) nn = 1;
		else if(fn == 86) nn = 1;
		else if(fn == 87) nn = 1;
		else if(fn == 88) nn = 1;
		else if(fn == 102) nn = 1;
		else if(fn == 103) nn = 1;
		else if(fn == 105) nn = 1;
		else if(fn == 106) nn = 1;
		else if(fn == 107) nn = 1;
		else if(fn == 108) nn = 1;
		else if(fn == 111) nn = 1;
		else if(fn == 116) nn = 1;
		else if(fn == 119) nn = 1;
		else if(fn == 120) nn = 1;
		else if(fn == 122) nn = 1;
		else if(fn == 127) nn = 1;
		else if(fn == 128) nn = 1;
		else if(fn == 129) nn = 1;
		else if(fn == 130) nn = 1;
		else if(fn == 134) nn = 1;
		else if(fn == 137) nn = 1;
		else nn = 0;
	}
	#endregion POP BOLUM
	#endregion




	// FONKSİYONLAR
	public void butPrsEkle(Transform prn, float w, float h, int g, int r)
	{
		// Press-button variant: its collider is centred 50 units below the button.
		obj = (Transform)Instantiate(butPrs, Vector3.zero, Quaternion.identity);
		butSet(prn, w, h, r);
		((ButtonPress)obj.GetComponent(typeof(ButtonPress))).grvNo = g;
		Vector3 bm = ((BoxCollider) obj.GetComponent(typeof(BoxCollider))).center;
		bm.y = -50;
		((BoxCollider) obj.GetComponent(typeof(BoxCollider))).center = bm;
	}
	/// <summary>
	/// obj stays the new button for the caller's placement and naming.
	/// </summary>
	public void butClcEkle(Transform prn, float w, float h, int g, int r) // Click
	{
		obj = (Transform)Instantiate(butClc, Vector3.zero, Quaternion.identity);
		butSet(prn, w, h, r);
		((ButtonClick)obj.GetComponent(typeof(ButtonClick))).grvNo = g;
	}
	/// <summary>
	/// Sizes texture and collider to w×h under prn and picks texture bRes[r].
	/// </summary>
	public void butSet(Transform prn, float w, float h, int r)
	{
		obj.parent = prn;
		obj.localScale = Vector3.one;
		((UITexture)obj.GetComponentInChildren(typeof(UITexture))).width = (int)w;
		((UITexture)obj.GetComponentInChildren(typeof(UITexture))).height = (int)h;
		((BoxCollider) obj.GetComponent(typeof(BoxCollider))).size = new Vector3(w, h, 0);
		((UITexture)obj.GetComponentInChildren(typeof(UITexture))).mainTexture = bRes[r];
	}

	/// <summary>
	/// Styles the label on obj's child; a font loads from Resources only when a name is given.
	/// </summary>
	public void butLabSet(string tx, int x, int y, Color col, int fs, string font)
	{
		((UILabel)obj.GetComponentInChildren(typeof(UILabel))).text = tx;
		((UILabel)obj.GetComponentInChildren(typeof(UILabel))).fontSize = fs;
		((UILabel)obj.GetComponentInChildren(typeof(UILabel))).color = col;
		((UILabel)obj.GetComponentInChildren(typeof(UILabel))).transform.localPosition = new Vector3(x, y, 0);
		if(!string.IsNullOrEmpty(font)) ((UILabel)obj.GetComponentInChildren(typeof(UILabel))).trueTypeFont = (Font)Resources.Load(font);
	}

	/// <summary>
	/// Places a balloon at fret x on the instrument panel.
	/// </summary>
	public void balonEkle(int x, int y)
	{
		obj = (Transform)Instantiate(balon, Vector3.zero, Quaternion.identity); 
		obj.parent = mnSaz;
		obj.localScale = Vector3.one;
		obj.localPosition = new Vector3(x, y, 0);
	}

	/// <summary>
	/// Creates an image of w×h at x, y under mn with texture bRes[r].
	/// </summary>
	public void resimEkle(Transform mn, int x, int y, float w, float h, int r)
	{
		obj = (Transform)Instantiate(txtN, Vector3.zero, Quaternion.identity);
		obj.parent = mn;
		obj.localScale = Vector3.one;
		obj.localPosition = new Vector3(x, y, 0);
		((UITexture)obj.GetComponent(typeof(UITexture))).width = (int)w;
		((UITexture)obj.GetComponent(typeof(UITexture))).height = (int)h;
		((UITexture)obj.GetComponent(typeof(UITexture))).mainTexture = bRes[r];
	}

	/// <summary>
	/// True when the screen was already built, which also reactivates it.
	/// </summary>
	public bool mevcutsa(Transform mn)
	{
		if(mn) { mn.gameObject.SetActive(true); return true;}
		else return false;
	}

	/// <summary>
	/// Parents a screen root under the anchor at origin and unit scale.
	/// </summary>
	public void menuSet(Transform mn)
	{
		mn.parent = anaPnl;
		mn.localPosition = Vector3.zero;
		mn.localScale = Vector3.one;
	}
	
	
	/// <summary>
	/// Creates a white label of w×h and font size f under pr, at an aspect-adjusted x.
	/// </summary>
	public void labelEkle(Transform pr, int x, int y, int w, int h, int f)
	{
		obj = (Transform)Instantiate(labbel, Vector3.zero, Quaternion.identity);
		obj.parent = pr;
		obj.localScale = Vector3.one;
		objPosB(x, y);
		obj.GetComponent<UILabel>().fontSize = f;
		((UIWidget)obj.GetComponentInChildren(typeof(UILabel))).width = w;
		((UIWidget)obj.GetComponentInChildren(typeof(UILabel))).height = h;
		((UILabel)obj.GetComponent(typeof(UILabel))).color = Color.white;
	}
	
	/// <summary>
	/// st becomes a UILabel.Effect value.
	/// </summary>
	public void labEffectSet(string tx, int st, int x, int y, Color col1, Color col2, string font)
	{
		((UILabel)obj.GetComponent(typeof(UILabel))).text = tx;
		((UILabel)obj.GetComponent(typeof(UILabel))).color = col1;
		((UILabel)obj.GetComponent(typeof(UILabel))).effectColor = col2;
		((UILabel)obj.GetComponent(typeof(UILabel))).effectStyle = (UILabel.Effect)st;
		Vector2 ed = ((UILabel)obj.GetComponent(typeof(UILabel))).effectDistance;
		ed.x = x;
		ed.y = y;
		((UILabel)obj.GetComponent(typeof(UILabel))).effectDistance = ed;
		if(!string.IsNullOrEmpty(font)) ((UILabel)obj.GetComponent(typeof(UILabel))).trueTypeFont = (Font)Resources.Load(font);
	}
	
	/// <summary>
	/// Name lookups use GameObject.Find, which only finds active objects, so the target's screen
	/// must be active; obj is left on the found object.
	/// </summary>
	public void labelTx(string ad, string t)
	{
		objem(ad);
		((UILabel)obj.GetComponent(typeof(UILabel))).text = t;
	}
	
	public void objEbat(string ad, float w, float h)
	{
		objem(ad);
		((UIWidget)obj.GetComponent(typeof(UITexture))).width = (int)w;
		((UIWidget)obj.GetComponent(typeof(UITexture))).height = (int)h;
	}

	public void buttonTx(string ad, string t)
	{
		objem(ad);
		((UILabel)obj.GetComponentInChildren(typeof(UILabel))).text = t;
	}

	public void buttonAlfa(string ad, float a)
	{
		objem(ad);
		Color renk = ((UITexture)obj.GetComponentInChildren(typeof(UITexture))).color;
		renk.a = a;
		((UITexture)obj.GetComponentInChildren(typeof(UITexture))).color = renk;
	}

	public void buttonRenk(string ad, Color c)
	{
		objem(ad);
		((UITexture)obj.GetComponentInChildren(typeof(UITexture))).color = c;
	}

	public void buttonR(string ad, int r)
	{
		objem(ad);
		((UITexture)obj.GetComponentInChildren(typeof(UITexture))).mainTexture = bRes[r];
	}

	public void buttonSet(string ad, int x, int y, float w, float h, int r, string t)
	{
		objem(ad);
		obj.localPosition = new Vector3(x, y, 0);
		((UILabel)obj.GetComponentInChildren(typeof(UILabel))).text = t;
		((UIWidget)obj.GetComponentInChildren(typeof(UITexture))).width = (int)w;
		((UIWidget)obj.GetComponentInChildren(typeof(UITexture))).height = (int)h;
		((UITexture)obj.GetComponentInChildren(typeof(UITexture))).mainTexture = bRes[r];
	}

	public void buttonY(string ad, int y)
	{
		objem(ad);
		Vector3 bp = obj.localPosition;
		bp.y = y;
		obj.localPosition = bp;
	}
	public void buttonX(string ad, int x)
	{
		objem(ad);
		ff = yatayiHizala(x);
		Vector3 bp = obj.localPosition;
		bp.x = ff;
		obj.localPosition = bp;
	}
	
	public void objePos(string ad, int x, int y)
	{
		objem(ad);
		obj.localPosition = new Vector3(yatayiHizala(x), y, 0);
	}
	
	public void objPosA(int x, int y)
	{
		obj.localPosition = new Vector3(x, y, 0);
	}
	
	public void objPosB(int x, int y)
	{
		obj.localPosition = new Vector3(yatayiHizala(x), y, 0);
	}

	/// <summary>
	/// Scales an x designed for a 1280×800 layout by the current aspect, x*(w/h)/1.6; at 1920×1080,
	/// 500 becomes about 555.6.
	/// </summary>
	public float yatayiHizala(float x)
	{
		return (x * scrWidth * 800/(scrHeight * 1280));
	}
	
	/// <summary>
	/// objem sets obj and anmObj sets animaObj by name lookup.
	/// </summary>
	public void objem(string ad) {obj = GameObject.Find(ad).transform;}
	public void anmObj(string ad) {animaObj = GameObject.Find(ad).transform;}

	/// <summary>
	/// Moves the finger marker by d, makes it 6 wide and shows its x on the note label.
	/// </summary>
	public void dataSet(int d)
	{
		((UITexture)parmak.GetComponent(typeof(UITexture))).width = 6;
		Vector3 pp = parmak.localPosition;
		pp.x += d;
		parmak.localPosition = pp;
		((UILabel) ntAdi.GetComponent(typeof(UILabel))).text = string.Empty + parmak.localPosition.x;
	}

	/// <summary>
	/// Writes the fret lines as text to DataText.txt.
	/// </summary>
	public void DataExport()
	{
		str = "perdeCizgileri = [";
		for(int ii = 0; ii < perdeCizgileri.Length; ii ++)
			str = str + string.Empty + perdeCizgileri[ii] + ",";
		str = str + "];";
		MetotExport(str, "DataText");
	}


	/// <summary>
	/// Creates or overwrites &lt;dataPath&gt;/name.txt.
	/// </summary>
	public void MetotExport(string icerik, string name)
	{
		System.IO.StreamWriter sw = null;
		string file = Application.dataPath + "/" +  name + ".txt";
		sw = System.IO.File.CreateText(file);
		sw.WriteLine(icerik);
		sw.Close();
	}
	//KAYDETLEME ============================================================
	public void kaydet(int n, int z)
	{
		// Key map: 1 install ID, 10 unlocked, 18 launches, 21 and 26 unlock flags, 22 purchase
		// stage, 23–25 date, 1001–1140 scores, 2001–2140 favorites, 3001–3140 tempos. kaydet saves
		// at once.
		PlayerPrefs.SetInt("nn" + n, z);
		PlayerPrefs.Save();
	}
	public void sKaydet(int n, int z)
	{
		// Leaves saving to the caller, as favorilerReset does after its loop.
		PlayerPrefs.SetInt("nn" + n, z);
	}

	public int oku(int n)
	{
		// Missing keys read 0, which callers treat as unset.
		return(PlayerPrefs.GetInt("nn" + n));
	}
}
