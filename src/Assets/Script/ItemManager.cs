/*
 * Keeps the puzzle inventory and the puzzle-progress switches for one scene and stores them in
 * PlayerPrefs. It also redraws the inventory UI and the scene objects from them on every frame.
 * Start loads each field from its PlayerPrefs key, and the public Push_ and A..._ari handlers
 * change fields and call Save. Update reads the same fields each frame to choose icon sprites,
 * show or hide markers and toggle scene objects. Clicking an inventory slot stores its number in
 * item_Flame_Set; most use handlers check it, apply their effect, then reset it to 0 and move the
 * frame away with Flame_Display. Several steps read or write the MoveManager component found by
 * name in Start.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Items come in three tiers of ten that share one inventory slot: haveItemN (1–10), haveItemN+10
/// and haveItemN+20 all belong to slot N. The icon and detail views show the highest tier held. The
/// _In fields are 0/1 puzzle switches.
/// </summary>
public class ItemManager : MonoBehaviour
{

	#region Var

	/// <summary>
	/// Scene objects that Update switches on and off from the matching _In flags; each X_Go /
	/// XHiki_Go pair, plus Tama3Hiki2_Go, is toggled together, so every one must be assigned in the
	/// Inspector or Update throws when it reaches it.
	/// </summary>
	[Header("棚開け")]
	//棚開けリセット
	public GameObject sikaku1_Go;
	public GameObject sikaku1Hiki_Go;
	public GameObject sikaku2_Go;
	public GameObject sikaku2Hiki_Go;
	public GameObject Nezicoin_Go;
	public GameObject NezicoinHiki_Go;
	public GameObject Nezi_Go;
	public GameObject Nezi2_Go;
	public GameObject Rakugaki_Go;
	public GameObject Totte_Go;
	public GameObject TotteHiki_Go;
	public GameObject Totte2_Go;
	public GameObject Totte2Hiki_Go;
	public GameObject Wine_Go;
	public GameObject WineHiki_Go;
	public GameObject Penti_Go;
	public GameObject PentiHiki_Go;
	public GameObject Fire_Go;
	public GameObject FireHiki_Go;
	public GameObject Fire2_Go;
	public GameObject Fire2Hiki_Go;
	public GameObject Yogore_Go;
	public GameObject YogoreHiki_Go;
	public GameObject Tama_Go;
	public GameObject TamaHiki_Go;
	public GameObject Tama2_Go;
	public GameObject Tama2Hiki_Go;
	public GameObject Tama3_Go;
	public GameObject Tama3Hiki_Go;
	public GameObject Tama3Hiki2_Go;

	public GameObject Panel1_Go;
	public GameObject Panel1Hiki_Go;
	public GameObject Panel2_Go;
	public GameObject Panel2Hiki_Go;
	public GameObject Panel3_Go;
	public GameObject Panel3Hiki_Go;

	public GameObject Panel2_1_Go;
	public GameObject Panel2_1Hiki_Go;
	public GameObject Panel2_2_Go;
	public GameObject Panel2_2Hiki_Go;
	public GameObject Panel2_3_Go;
	public GameObject Panel2_3Hiki_Go;


	/// <summary>
	/// 0 means not held and 1 means held; Start only promotes a field to 1 when its stored key is
	/// 1, while Update also tests haveItem1 for the value 2, which this class never writes, so that
	/// value can only come from the Inspector or another script.
	/// </summary>
	[Header("持ってるアイテム確認用")]
	//持ってるアイテムの確認
	public int haveItem1;
	public int haveItem2;
	public int haveItem3;
	public int haveItem4;
	public int haveItem5;
	public int haveItem6;
	public int haveItem7;
	public int haveItem8;
	public int haveItem9;
	public int haveItem10;
	//持ってる棚開けアイテム
	public int haveItem11;
	public int haveItem12;
	public int haveItem13;
	public int haveItem14;
	public int haveItem15;
	public int haveItem16;
	public int haveItem17;
	public int haveItem18;
	public int haveItem19;
	public int haveItem20;
	//持ってる棚開けアイテム2
	public int haveItem21;
	public int haveItem22;
	public int haveItem23;
	public int haveItem24;
	public int haveItem25;
	public int haveItem26;
	public int haveItem27;
	public int haveItem28;
	public int haveItem29;
	public int haveItem30;

	/// <summary>
	/// Puzzle switches, 0 or 1, each saved by Save under its own KEY_ name; the A..._ari handlers
	/// set them to 1, and for those that have scene objects Update shows the objects while the flag
	/// is 1.
	/// </summary>
	[Header("オンオフ確認用")]
	//オンオフ
	public int tanaopen_In;
	public int tanaopen2_In;
	public int key_In;
	public int key2_In;
	public int candle_In;
	public int fire_In;
	public int fire2_In;
	public int water_In;
	public int water2_In;
	public int yogore_In;
	public int totte_In;
	public int totte2_In;
	public int tama_In;
	public int tama2_In;
	public int tama3_In;
	public int panel1_In;
	public int panel2_In;
	public int panel3_In;
	public int panel2_1_In;
	public int panel2_2_In;
	public int panel2_3_In;
	public int rakugaki_In;
	public int nezi_In;
	public int nezi2_In;
	public int wine_In;
	public int penti_In;
	public int kami_In;
	public int nezicoin_In;
	public int sikaku1_In;
	public int sikaku2_In;
	public int panelget_In;

	//背戻し禁止
	public int NoBack_In;

	//アイテムフレーム設定
	public int item_Flame_Set;

	/// <summary>
	/// Three coin sockets: Coin_In[i] is 0 when empty, or 1, 2 or 3 for the coin placed from slot
	/// 2, 4 or 5, and Update shows coinN_Sp[Coin_In[i]] on Coin_Go[i]. Save has no key for these
	/// values, so each scene start begins with their serialized values.
	/// </summary>
	public GameObject[] Coin_Go = new GameObject[3];
	public int[] Coin_In = new int[3];

	/// <summary>
	/// Marker objects that Update hides once the matching haveItem field is 1 and shows otherwise;
	/// Item7_Ari and its two Hiki companions work the other way round and are shown only while
	/// haveItem7 is 1, and Item16Hiki_Ari follows Item16_Ari.
	/// </summary>
	[Header("アリ")]
	//アリ
	public GameObject Item1_Ari;
	public GameObject Item2_Ari;
	public GameObject Item3_Ari;
	public GameObject Item4_Ari;
	public GameObject Item5_Ari;
	public GameObject Item6_Ari;
	public GameObject Item7_Ari;
	public GameObject Item7Hiki_Ari;
	public GameObject Item7Hiki2_Ari;
	public GameObject Item8_Ari;
	public GameObject Item9_Ari;
	public GameObject Item10_Ari;
	public GameObject Item11_Ari;
	public GameObject Item12_Ari;
	public GameObject Item13_Ari;
	public GameObject Item14_Ari;
	public GameObject Item15_Ari;
	public GameObject Item16_Ari;
	public GameObject Item16Hiki_Ari;
	public GameObject Item17_Ari;
	public GameObject Item18_Ari;
	public GameObject Item19_Ari;
	public GameObject Item20_Ari;
	public GameObject Item21_Ari;
	public GameObject Item22_Ari;
	public GameObject Item23_Ari;
	public GameObject Item24_Ari;
	public GameObject Item25_Ari;
	public GameObject Item26_Ari;
	public GameObject Item27_Ari;
	public GameObject Item28_Ari;
	public GameObject Item29_Ari;
	public GameObject Item30_Ari;

	/// <summary>
	/// Slot images whose sprite Update picks from itemN; the PushItemNsentaku handlers compare this
	/// sprite with itemN[0] to decide whether the slot may be selected.
	/// </summary>
	[Header("アイコン")]
	//アイテムアイコン
	public GameObject Item1_Icon;
	public GameObject Item2_Icon;
	public GameObject Item3_Icon;
	public GameObject Item4_Icon;
	public GameObject Item5_Icon;
	public GameObject Item6_Icon;
	public GameObject Item7_Icon;
	public GameObject Item8_Icon;
	public GameObject Item9_Icon;
	public GameObject Item10_Icon;

	/// <summary>
	/// Item_Kesi[i] belongs to slot i+1 and to haveItem(i+11) and haveItem(i+21). Update shows it
	/// in three cases tried in order: the middle tier is not held but its puzzle flag or
	/// MoveManager value is already set; the middle tier is held, the top tier is not, and that
	/// step's condition holds; or the top tier is held and its own test passes, which in seven
	/// slots is haveItem1 = 2. Otherwise it is hidden. Example: haveItem11 = 0 and yogore_In = 1
	/// show Item_Kesi[0].
	/// </summary>
	[Header("消し")]
	//アイテム消し
	public GameObject[] Item_Kesi = new GameObject[10];

	/// <summary>
	/// Selection frame that Flame_Display moves onto the slot named by item_Flame_Set, or parks at
	/// (300, -252) when that value is 0.
	/// </summary>
	[Header("フレーム")]
	public GameObject Item_Flame;

	/// <summary>
	/// Detail panel: Push_About_Item, Push_Item3Get and NEZI2_1 move it to (0, 40) and show
	/// About_Item_Modori, Push_About_Item_End moves it to (-500, 0) and hides that object, and
	/// About_Item's sprite is picked from about_Item.
	/// </summary>
	[Header("詳しくパネル")]
	public GameObject Item_Panel;
	public GameObject About_Item;
	public GameObject About_Item_Modori;

	/// <summary>
	/// Replaced in Start by GameObject.Find, so Inspector values here are overwritten; conect must
	/// carry a MoveManager component because Update and several handlers call
	/// GetComponent&lt;MoveManager&gt;() on it, and if no object named MoveManager exists Find
	/// returns null and those calls fail.
	/// </summary>
	[Header("オブジェクト")]
	//Object取得
	public GameObject conect;
	public GameObject conect2;
	public GameObject conect3;

	/// <summary>
	/// Clips played through the AudioSource on this GameObject, which Start fetches with
	/// GetComponent, so that component must be present.
	/// </summary>
	[Header("SE")]
	public AudioClip ItemGet;
	public AudioClip unlock;
	public AudioClip open;
	public AudioClip push1;
	public AudioClip push2;
	public AudioClip fire_Oto;
	public AudioClip water_Oto;
	public AudioClip tuti_Oto;
	public AudioClip Enpitu_Oto;
	public AudioClip yogore_Oto;
	public AudioClip wine_Oto;
	public AudioClip Kami_Oto;

	/// <summary>
	/// For each slot, itemN[0] is shown while no tier is held and [1] to [3] for the first to third
	/// tier, with item2 also using [4]; coinN_Sp is indexed by the Coin_In value 0–3, and of the 40
	/// about_Item images this class uses indexes 1–30 and 36–39.
	/// </summary>
	[Header("画像")]
	//画像
	public Sprite[] item1 = new Sprite[5];
	public Sprite[] item2 = new Sprite[5];
	public Sprite[] item3 = new Sprite[5];
	public Sprite[] item4 = new Sprite[5];
	public Sprite[] item5 = new Sprite[5];
	public Sprite[] item6 = new Sprite[5];
	public Sprite[] item7 = new Sprite[5];
	public Sprite[] item8 = new Sprite[5];
	public Sprite[] item9 = new Sprite[5];
	public Sprite[] item10 = new Sprite[5];
	public Sprite[] coin1_Sp = new Sprite[4];
	public Sprite[] coin2_Sp = new Sprite[4];
	public Sprite[] coin3_Sp = new Sprite[4];
	public Sprite[] about_Item = new Sprite[40];


	#endregion

	#region Private
	/// <summary>
	/// Fetched in Start; every sound here goes through PlayOneShot on it, so overlapping clips play
	/// together instead of cutting each other off.
	/// </summary>
	AudioSource audioSource;

	#endregion

	#region function

	/// <summary>
	/// Sets every haveItem field and all 31 _In switches to 0 and writes them with Save, so the
	/// next Start finds nothing held. Coin_In, item_Flame_Set and NoBack_In are left untouched, and
	/// the UI catches up on the next Update.
	/// </summary>
	public void All()
	{
		//ゲーム開始時にリセットしてるアイテム

		//持ってるアイテム確認用
		haveItem1 = 0;
		haveItem2 = 0;
		haveItem3 = 0;
		haveItem4 = 0;
		haveItem5 = 0;
		haveItem6 = 0;
		haveItem7 = 0;
		haveItem8 = 0;
		haveItem9 = 0;
		haveItem10 = 0;
		//持ってる棚開けアイテム
		haveItem11 = 0;
		haveItem12 = 0;
		haveItem13 = 0;
		haveItem14 = 0;
		haveItem15 = 0;
		haveItem16 = 0;
		haveItem17 = 0;
		haveItem18 = 0;
		haveItem19 = 0;
		haveItem20 = 0;
		//持ってる棚開け2アイテム
		haveItem21 = 0;
		haveItem22 = 0;
		haveItem23 = 0;
		haveItem24 = 0;
		haveItem25 = 0;
		haveItem26 = 0;
		haveItem27 = 0;
		haveItem28 = 0;
		haveItem29 = 0;
		haveItem30 = 0;

		//オンオフ確認用
		tanaopen_In = 0;
		tanaopen2_In = 0;
		key_In = 0;
		key2_In = 0;
		fire_In = 0;
		fire2_In = 0;
		water_In = 0;
		water2_In = 0;
		yogore_In = 0;
		totte_In = 0;
		totte2_In = 0;
		candle_In = 0;
		tama_In = 0;
		tama2_In = 0;
		tama3_In = 0;
		panel1_In = 0;
		panel2_In = 0;
		panel3_In = 0;
		panel2_1_In = 0;
		panel2_2_In = 0;
		panel2_3_In = 0;
		rakugaki_In = 0;
		nezi_In = 0;
		nezi2_In = 0;
		wine_In = 0;
		penti_In = 0;
		kami_In = 0;
		nezicoin_In = 0;
		sikaku1_In = 0;
		sikaku2_In = 0;
		panelget_In = 0;

		// Writing the zeros matters because Start only acts on keys whose stored value is 1;
		// without this Save, old 1s would come back on the next load.
		Save();
	}

	// Start is called before the first frame update
	void Start()
	{
		//アイテム使用の確認
		if (PlayerPrefs.GetInt("KEY_HAVEITEM1", 0) == 1)
			haveItem1 = 1;

		// Each key is read with a default of 0, and only a stored 1 changes the field; a missing
		// key or any other stored value leaves the field at its Inspector value rather than
		// forcing 0.
		if (PlayerPrefs.GetInt("KEY_HAVEITEM2", 0) == 1)
			haveItem2 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM3", 0) == 1)
			haveItem3 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM4", 0) == 1)
			haveItem4 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM5", 0) == 1)
			haveItem5 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM6", 0) == 1)
			haveItem6 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM7", 0) == 1)
			haveItem7 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM8", 0) == 1)
			haveItem8 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM9", 0) == 1)
			haveItem9 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM10", 0) == 1)
			haveItem10 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM11", 0) == 1)
			haveItem11 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM12", 0) == 1)
			haveItem12 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM13", 0) == 1)
			haveItem13 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM14", 0) == 1)
			haveItem14 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM15", 0) == 1)
			haveItem15 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM16", 0) == 1)
			haveItem16 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM17", 0) == 1)
			haveItem17 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM18", 0) == 1)
			haveItem18 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM19", 0) == 1)
			haveItem19 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM20", 0) == 1)
			haveItem20 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM21", 0) == 1)
			haveItem21 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM22", 0) == 1)
			haveItem22 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM23", 0) == 1)
			haveItem23 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM24", 0) == 1)
			haveItem24 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM25", 0) == 1)
			haveItem25 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM26", 0) == 1)
			haveItem26 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM27", 0) == 1)
			haveItem27 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM28", 0) == 1)
			haveItem28 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM29", 0) == 1)
			haveItem29 = 1;

		if (PlayerPrefs.GetInt("KEY_HAVEITEM30", 0) == 1)
			haveItem30 = 1;

		// The puzzle switches load the same way, one key per field, and the key names must stay
		// identical to those Save writes or a saved flag is never read back.
		if (PlayerPrefs.GetInt("KEY_TANAOPEN", 0) == 1)
			tanaopen_In = 1;

		if (PlayerPrefs.GetInt("KEY_TANAOPEN2", 0) == 1)
			tanaopen2_In = 1;

		if (PlayerPrefs.GetInt("KEY_KEY", 0) == 1)
			key_In = 1;

		if (PlayerPrefs.GetInt("KEY_KEY2", 0) == 1)
			key2_In = 1;

		if (PlayerPrefs.GetInt("KEY_FIRE", 0) == 1)
			fire_In = 1;

		if (PlayerPrefs.GetInt("KEY_FIRE2", 0) == 1)
			fire2_In = 1;

		if (PlayerPrefs.GetInt("KEY_WATER", 0) == 1)
			water_In = 1;

		if (PlayerPrefs.GetInt("KEY_WATER2", 0) == 1)
			water2_In = 1;

		if (PlayerPrefs.GetInt("KEY_YOGORE", 0) == 1)
			yogore_In = 1;

		if (PlayerPrefs.GetInt("KEY_TOTTE", 0) == 1)
			totte_In = 1;

		if (PlayerPrefs.GetInt("KEY_TOTTE2", 0) == 1)
			totte2_In = 1;

		if (PlayerPrefs.GetInt("KEY_CANDLE", 0) == 1)
			candle_In = 1;

		if (PlayerPrefs.GetInt("KEY_TAMA", 0) == 1)
			tama_In = 1;

		if (PlayerPrefs.GetInt("KEY_TAMA2", 0) == 1)
			tama2_In = 1;

		if (PlayerPrefs.GetInt("KEY_TAMA3", 0) == 1)
			tama3_In = 1;

		if (PlayerPrefs.GetInt("KEY_PANEL1", 0) == 1)
			panel1_In = 1;

		if (PlayerPrefs.GetInt("KEY_PANEL2", 0) == 1)
			panel2_In = 1;

		if (PlayerPrefs.GetInt("KEY_PANEL3", 0) == 1)
			panel3_In = 1;

		if (PlayerPrefs.GetInt("KEY_PANEL2_1", 0) == 1)
			panel2_1_In = 1;

		if (PlayerPrefs.GetInt("KEY_PANEL2_2", 0) == 1)
			panel2_2_In = 1;

		if (PlayerPrefs.GetInt("KEY_PANEL2_3", 0) == 1)
			panel2_3_In = 1;

		if (PlayerPrefs.GetInt("KEY_RAKUGAKI", 0) == 1)
			rakugaki_In = 1;

		if (PlayerPrefs.GetInt("KEY_NEZI", 0) == 1)
			nezi_In = 1;

		if (PlayerPrefs.GetInt("KEY_NEZI2", 0) == 1)
			nezi2_In = 1;

		if (PlayerPrefs.GetInt("KEY_WINE", 0) == 1)
			wine_In = 1;

		if (PlayerPrefs.GetInt("KEY_PENTI", 0) == 1)
			penti_In = 1;

		if (PlayerPrefs.GetInt("KEY_KAMI", 0) == 1)
			kami_In = 1;

		if (PlayerPrefs.GetInt("KEY_NEZICOIN", 0) == 1)
			nezicoin_In = 1;

		if (PlayerPrefs.GetInt("KEY_SIKAKU1", 0) == 1)
			sikaku1_In = 1;

		if (PlayerPrefs.GetInt("KEY_SIKAKU2", 0) == 1)
			sikaku2_In = 1;

		if (PlayerPrefs.GetInt("KEY_PANELGET", 0) == 1)
			panelget_In = 1;

		//アイテムフレーム設定
		item_Flame_Set = 0;

		//Getcomponent
		audioSource = this.gameObject.GetComponent<AudioSource>();

		// Looked up by exact GameObject name each time the scene starts, so renaming those scene
		// objects breaks every MoveManager access in this class.
		conect = GameObject.Find("MoveManager");
		conect2 = GameObject.Find("ButtonPassManager");
		conect3 = GameObject.Find("SikakeManager");

	}

	// Update is called once per frame
	void Update()
	{
		//消しゴム系を反映
		//アイテム11　彼岸花
		if (haveItem11 == 0 && yogore_In == 1)
			Item_Kesi[0].SetActive(true);
		else if (haveItem11 == 1 && haveItem21 == 0 && (tama_In == 1 || tama2_In == 1))
			Item_Kesi[0].SetActive(true);
		else if (haveItem21 == 1 && conect.GetComponent<MoveManager>().door == 1)
			Item_Kesi[0].SetActive(true);
		else
			Item_Kesi[0].SetActive(false);

		//アイテム12　10円！
		if (haveItem12 == 0 && panel1_In == 1)
			Item_Kesi[1].SetActive(true);
		else if (haveItem12 == 1 && haveItem22 == 0 && (Coin_In[0] == 1 || Coin_In[1] == 1 || Coin_In[2] == 1 || conect.GetComponent<MoveManager>().t12open == 1))
			Item_Kesi[1].SetActive(true);
		else if (haveItem22 == 1 && haveItem1 == 2)
			Item_Kesi[1].SetActive(true);
		else
			Item_Kesi[1].SetActive(false);

		//アイテム13 ライター
		if (haveItem13 == 0 && (conect.GetComponent<MoveManager>().wallNo == "HASIGOUEOPEN1" || conect.GetComponent<MoveManager>().nankin_In == 1 || fire_In == 1))
			Item_Kesi[2].SetActive(true);
		else if (haveItem13 == 1 && haveItem23 == 0 && haveItem1 == 2)
			Item_Kesi[2].SetActive(true);
		else if (haveItem23 == 1 && haveItem1 == 2)
			Item_Kesi[2].SetActive(true);
		else
			Item_Kesi[2].SetActive(false);

		//アイテム14 50円！
		if (haveItem14 == 0 && panel2_In == 1)
			Item_Kesi[3].SetActive(true);
		else if (haveItem14 == 1 && haveItem24 == 0 && (Coin_In[0] == 2 || Coin_In[1] == 2 || Coin_In[2] == 2 || conect.GetComponent<MoveManager>().t12open == 1))
			Item_Kesi[3].SetActive(true);
		else if (haveItem24 == 1 && fire_In == 1)
			Item_Kesi[3].SetActive(true);
		else
			Item_Kesi[3].SetActive(false);

		//アイテム15 100円
		if (haveItem15 == 0 && panel3_In == 1)
			Item_Kesi[4].SetActive(true);

		else if (haveItem15 == 1 && haveItem25 == 0 && (Coin_In[0] == 3 || Coin_In[1] == 3 || Coin_In[2] == 3 || conect.GetComponent<MoveManager>().t12open == 1))
			Item_Kesi[4].SetActive(true);
		else if (haveItem25 == 1 && haveItem1 == 2)
			Item_Kesi[4].SetActive(true);
		else
			Item_Kesi[4].SetActive(false);

		//アイテム16 えんぴつ
		if (haveItem16 == 0 && nezi_In == 1 && nezi2_In == 1)
			Item_Kesi[5].SetActive(true);
		else if (haveItem16 == 1 && haveItem26 == 0 && rakugaki_In == 1)
			Item_Kesi[5].SetActive(true);
		else if (haveItem26 == 1 && haveItem1 == 2)
			Item_Kesi[5].SetActive(true);
		else
			Item_Kesi[5].SetActive(false);

		//アイテム17 カッター
		if (haveItem17 == 0 && conect.GetComponent<MoveManager>().t8open == 1)
			Item_Kesi[6].SetActive(true);
		else if (haveItem17 == 1 && haveItem27 == 0 && sikaku1_In == 1 && haveItem19 == 1)
			Item_Kesi[6].SetActive(true);
		else if (haveItem27 == 1 && haveItem1 == 2)
			Item_Kesi[6].SetActive(true);
		else
			Item_Kesi[6].SetActive(false);

		//アイテム18 50円玉
		//消し
		if (haveItem18 == 0 && conect.GetComponent<MoveManager>().t8open == 1)
			Item_Kesi[7].SetActive(true);
		else if (haveItem18 == 1 && haveItem28 == 0 && conect.GetComponent<MoveManager>().t13open == 1)
			Item_Kesi[7].SetActive(true);
		else if (haveItem28 == 1 && haveItem1 == 2)
			Item_Kesi[7].SetActive(true);
		else
			Item_Kesi[7].SetActive(false);

		//アイテム19 磨りガラス
		//消し
		if (haveItem19 == 0 && tama3_In == 1)
			Item_Kesi[8].SetActive(true);
		else if (haveItem19 == 1 && haveItem29 == 0 && fire_In == 1)
			Item_Kesi[8].SetActive(true);
		else if (haveItem29 == 1 && haveItem1 == 2)
			Item_Kesi[8].SetActive(true);
		else
			Item_Kesi[8].SetActive(false);

		//アイテム20 かぎ
		//消し
		if (haveItem20 == 0 && key_In == 1)
			Item_Kesi[9].SetActive(true);
		else if (haveItem20 == 1 && haveItem30 == 0 && conect.GetComponent<MoveManager>().cat_In == 1)
			Item_Kesi[9].SetActive(true);
		else if (haveItem30 == 1 && haveItem1 == 2)
			Item_Kesi[9].SetActive(true);
		else
			Item_Kesi[9].SetActive(false);

		//アイコン影反転
		if(haveItem1 == 0 && haveItem11 == 0 && haveItem21 == 0)
		{
			// Icon sprites are set in four passes, and a later pass overwrites an earlier one, so
			// the highest tier held wins. This first pass resets a slot to itemN[0] only when none
			// of its three tiers is held; with haveItem1 = 0 but haveItem11 = 1, nothing happens
			// here and the third pass sets item1[2].
			Item1_Icon.GetComponent<Image>().sprite = item1[0];
		}
		if (haveItem2 == 0 && haveItem12 == 0 && haveItem22 == 0)
		{
			Item2_Icon.GetComponent<Image>().sprite = item2[0];
		}
		if (haveItem3 == 0 && haveItem13 == 0 && haveItem23 == 0)
		{
			Item3_Icon.GetComponent<Image>().sprite = item3[0];
		}
		if (haveItem4 == 0 && haveItem14 == 0 && haveItem24 == 0)
		{
			Item4_Icon.GetComponent<Image>().sprite = item4[0];
		}
		if (haveItem5 == 0 && haveItem15 == 0 && haveItem25 == 0)
		{
			Item5_Icon.GetComponent<Image>().sprite = item5[0];
		}
		if (haveItem6 == 0 && haveItem16 == 0 && haveItem26 == 0)
		{
			Item6_Icon.GetComponent<Image>().sprite = item6[0];
		}
		if (haveItem7 == 0 && haveItem17 == 0 && haveItem27 == 0)
		{
			Item7_Icon.GetComponent<Image>().sprite = item7[0];
		}
		if (haveItem8 == 0 && haveItem18 == 0 && haveItem28 == 0)
		{
			Item8_Icon.GetComponent<Image>().sprite = item8[0];
		}
		if (haveItem9 == 0 && haveItem19 == 0 && haveItem29 == 0)
		{
			Item9_Icon.GetComponent<Image>().sprite = item9[0];
		}
		if (haveItem10 == 0 && haveItem20 == 0 && haveItem30 == 0)
		{
			Item10_Icon.GetComponent<Image>().sprite = item10[0];
		}

		//アイコン影
		if(haveItem1 == 1 && haveItem11 == 0)
		{
			// Second pass: first tier held and middle tier not. Example: haveItem1 = 1 and
			// haveItem11 = 0 give item1[1], but if haveItem21 is also 1 the fourth pass replaces
			// it with item1[3].
			Item1_Icon.GetComponent<Image>().sprite = item1[1];
		}
		// Slot 2 has three first-tier images: item2[1] alone, item2[4] once haveItem3 is also
		// held, and item2[3] once panelget_In is 1 as well. With haveItem2 = 1, haveItem3 = 0 and
		// panelget_In = 1 none of the three branches match, and the slot keeps its previous
		// sprite.
		if (haveItem2 == 1 && haveItem12 == 0 && haveItem3 == 0 && panelget_In == 0)
		{
			Item2_Icon.GetComponent<Image>().sprite = item2[1];
		}
		else if(haveItem2 == 1 && haveItem12 == 0 && haveItem3 == 1 && panelget_In == 0)
		{
			Item2_Icon.GetComponent<Image>().sprite = item2[4];
		}
		else if (haveItem2 == 1 && haveItem12 == 0 && haveItem3 == 1 && panelget_In == 1)
		{
			Item2_Icon.GetComponent<Image>().sprite = item2[3];
		}
		if (haveItem3 == 1 && haveItem13 == 0)
		{
			Item3_Icon.GetComponent<Image>().sprite = item3[1];
		}
		if (haveItem4 == 1 && haveItem14 == 0)
		{
			Item4_Icon.GetComponent<Image>().sprite = item4[1];
		}
		if (haveItem5 == 1 && haveItem15 == 0)
		{
			Item5_Icon.GetComponent<Image>().sprite = item5[1];
		}
		if (haveItem6 == 1 && haveItem16 == 0)
		{
			Item6_Icon.GetComponent<Image>().sprite = item6[1];
		}
		if (haveItem7 == 1 && haveItem17 == 0)
		{
			Item7_Icon.GetComponent<Image>().sprite = item7[1];
		}
		if (haveItem8 == 1 && haveItem18 == 0)
		{
			Item8_Icon.GetComponent<Image>().sprite = item8[1];
		}
		if (haveItem9 == 1 && haveItem19 == 0)
		{
			Item9_Icon.GetComponent<Image>().sprite = item9[1];
		}
		if (haveItem10 == 1 && haveItem20 == 0)
		{
			Item10_Icon.GetComponent<Image>().sprite = item10[1];
		}
		// Third pass: middle tier held and top tier not, shown with itemN[2].
		if (haveItem11 == 1 && haveItem21 == 0)
		{
			Item1_Icon.GetComponent<Image>().sprite = item1[2];
		}
		if (haveItem12 == 1 && haveItem22 == 0)
		{
			Item2_Icon.GetComponent<Image>().sprite = item2[2];
		}
		if (haveItem13 == 1 && haveItem23 == 0)
		{
			Item3_Icon.GetComponent<Image>().sprite = item3[2];
		}
		if (haveItem14 == 1 && haveItem24 == 0)
		{
			Item4_Icon.GetComponent<Image>().sprite = item4[2];
		}
		if (haveItem15 == 1 && haveItem25 == 0)
		{
			Item5_Icon.GetComponent<Image>().sprite = item5[2];
		}
		if (haveItem16 == 1 && haveItem26 == 0)
		{
			Item6_Icon.GetComponent<Image>().sprite = item6[2];
		}
		if (haveItem17 == 1 && haveItem27 == 0)
		{
			Item7_Icon.GetComponent<Image>().sprite = item7[2];
		}
		if (haveItem18 == 1 && haveItem28 == 0)
		{
			Item8_Icon.GetComponent<Image>().sprite = item8[2];
		}
		if (haveItem19 == 1 && haveItem29 == 0)
		{
			Item9_Icon.GetComponent<Image>().sprite = item9[2];
		}
		if (haveItem20 == 1 && haveItem30 == 0)
		{
			Item10_Icon.GetComponent<Image>().sprite = item10[2];
		}
		//使ってるアイテム
		if (haveItem21 == 1)
		{
			// Fourth pass: top tier held; it runs last, so itemN[3] overrides anything the earlier
			// passes set for the slot.
			Item1_Icon.GetComponent<Image>().sprite = item1[3];
		}
		if (haveItem22 == 1)
		{
			Item2_Icon.GetComponent<Image>().sprite = item2[3];
		}
		if (haveItem23 == 1)
		{
			Item3_Icon.GetComponent<Image>().sprite = item3[3];
		}
		if (haveItem24 == 1)
		{
			Item4_Icon.GetComponent<Image>().sprite = item4[3];
		}
		if (haveItem25 == 1)
		{
			Item5_Icon.GetComponent<Image>().sprite = item5[3];
		}
		if (haveItem26 == 1)
		{
			Item6_Icon.GetComponent<Image>().sprite = item6[3];
		}
		if (haveItem27 == 1)
		{
			Item7_Icon.GetComponent<Image>().sprite = item7[3];
		}
		if (haveItem28 == 1)
		{
			Item8_Icon.GetComponent<Image>().sprite = item8[3];
		}
		if (haveItem29 == 1)
		{
			Item9_Icon.GetComponent<Image>().sprite = item9[3];
		}
		if (haveItem30 == 1)
		{
			Item10_Icon.GetComponent<Image>().sprite = item10[3];
		}

		//アリ関係
		if (haveItem1 == 1)
		{
			Item1_Ari.SetActive(false);
		}
		else
		{
			Item1_Ari.SetActive(true);
		}
		if (haveItem2 == 1)
		{
			Item2_Ari.SetActive(false);
		}
		else
		{
			Item2_Ari.SetActive(true);
		}
		if (haveItem3 == 1)
		{
			Item3_Ari.SetActive(false);
		}
		else
		{
			Item3_Ari.SetActive(true);
		}
		if (haveItem4 == 1)
		{
			Item4_Ari.SetActive(false);
		}
		else
		{
			Item4_Ari.SetActive(true);
		}
		if (haveItem5 == 1)
		{
			Item5_Ari.SetActive(false);
		}
		else
		{
			Item5_Ari.SetActive(true);
		}
		if (haveItem6 == 1)
		{
			Item6_Ari.SetActive(false);
		}
		else
		{
			Item6_Ari.SetActive(true);
		}
		//マークが表示しないやつ
		if (haveItem7 == 1)
		{
			// Reversed compared with the other markers: these three objects are on only while
			// haveItem7 is 1.
			Item7_Ari.SetActive(true);
			Item7Hiki_Ari.SetActive(true);
			Item7Hiki2_Ari.SetActive(true);
		}
		else
		{
			Item7_Ari.SetActive(false);
			Item7Hiki_Ari.SetActive(false);
			Item7Hiki2_Ari.SetActive(false);
		}
		if (haveItem8 == 1)
		{
			Item8_Ari.SetActive(false);
		}
		else
		{
			Item8_Ari.SetActive(true);
		}
		if (haveItem9 == 1)
		{
			Item9_Ari.SetActive(false);
		}
		else
		{
			Item9_Ari.SetActive(true);
		}
		if (haveItem10 == 1)
		{
			Item10_Ari.SetActive(false);
		}
		else
		{
			Item10_Ari.SetActive(true);
		}
		if (haveItem11 == 1)
		{
			Item11_Ari.SetActive(false);
		}
		else
		{
			Item11_Ari.SetActive(true);
		}
		if (haveItem12 == 1)
		{
			Item12_Ari.SetActive(false);
		}
		else
		{
			Item12_Ari.SetActive(true);
		}
		if (haveItem13 == 1)
		{
			Item13_Ari.SetActive(false);
		}
		else
		{
			Item13_Ari.SetActive(true);
		}
		if (haveItem14 == 1)
		{
			Item14_Ari.SetActive(false);
		}
		else
		{
			Item14_Ari.SetActive(true);
		}
		if (haveItem15 == 1)
		{
			Item15_Ari.SetActive(false);
		}
		else
		{
			Item15_Ari.SetActive(true);
		}
		if (haveItem16 == 1)
		{
			Item16_Ari.SetActive(false);
			Item16Hiki_Ari.SetActive(false);
		}
		else
		{
			Item16_Ari.SetActive(true);
			Item16Hiki_Ari.SetActive(true);
		}
		if (haveItem17 == 1)
		{
			Item17_Ari.SetActive(false);
		}
		else
		{
			Item17_Ari.SetActive(true);
		}
		if (haveItem18 == 1)
		{
			Item18_Ari.SetActive(false);
		}
		else
		{
			Item18_Ari.SetActive(true);
		}
		if (haveItem19 == 1)
		{
			Item19_Ari.SetActive(false);
		}
		else
		{
			Item19_Ari.SetActive(true);
		}
		if (haveItem20 == 1)
		{
			Item20_Ari.SetActive(false);
		}
		else
		{
			Item20_Ari.SetActive(true);
		}
		if (haveItem21 == 1)
		{
			Item21_Ari.SetActive(false);
		}
		else
		{
			Item21_Ari.SetActive(true);
		}
		if (haveItem22 == 1)
		{
			Item22_Ari.SetActive(false);
		}
		else
		{
			Item22_Ari.SetActive(true);
		}
		if (haveItem23 == 1)
		{
			Item23_Ari.SetActive(false);
		}
		else
		{
			Item23_Ari.SetActive(true);
		}
		if (haveItem24 == 1)
		{
			Item24_Ari.SetActive(false);
		}
		else
		{
			Item24_Ari.SetActive(true);
		}
		if (haveItem25 == 1)
		{
			Item25_Ari.SetActive(false);
		}
		else
		{
			Item25_Ari.SetActive(true);
		}
		if (haveItem26 == 1)
		{
			Item26_Ari.SetActive(false);
		}
		else
		{
			Item26_Ari.SetActive(true);
		}
		if (haveItem27 == 1)
		{
			Item27_Ari.SetActive(false);
		}
		else
		{
			Item27_Ari.SetActive(true);
		}
		if (haveItem28 == 1)
		{
			Item28_Ari.SetActive(false);
		}
		else
		{
			Item28_Ari.SetActive(true);
		}
		if (haveItem29 == 1)
		{
			Item29_Ari.SetActive(false);
		}
		else
		{
			Item29_Ari.SetActive(true);
		}
		if (haveItem30 == 1)
		{
			Item30_Ari.SetActive(false);
		}
		else
		{
			Item30_Ari.SetActive(true);
		}

		// Scene objects mirror their flags every frame, so a handler only has to set a flag to
		// show its object, and clearing a flag, as AIta2_ari does for tama2_In, hides it again on
		// the next frame.
		if (rakugaki_In == 1)
		{
			Rakugaki_Go.SetActive(true);
		}
		else
		{
			Rakugaki_Go.SetActive(false);
		}

		if (totte_In == 1)
		{
			Totte_Go.SetActive(true);
			TotteHiki_Go.SetActive(true);
		}
		else
		{
			Totte_Go.SetActive(false);
			TotteHiki_Go.SetActive(false);
		}

		if (totte2_In == 1)
		{
			Totte2_Go.SetActive(true);
			Totte2Hiki_Go.SetActive(true);
		}
		else
		{
			Totte2_Go.SetActive(false);
			Totte2Hiki_Go.SetActive(false);
		}

		if (wine_In == 1)
		{
			Wine_Go.SetActive(true);
			WineHiki_Go.SetActive(true);
		}
		else
		{
			Wine_Go.SetActive(false);
			WineHiki_Go.SetActive(false);
		}

		if (penti_In == 1)
		{
			Penti_Go.SetActive(true);
			PentiHiki_Go.SetActive(true);
		}
		else
		{
			Penti_Go.SetActive(false);
			PentiHiki_Go.SetActive(false);
		}

		if (fire_In == 1)
		{
			Fire_Go.SetActive(true);
			FireHiki_Go.SetActive(true);
		}
		else
		{
			Fire_Go.SetActive(false);
			FireHiki_Go.SetActive(false);
		}

		if (fire2_In == 1)
		{
			Fire2_Go.SetActive(true);
			Fire2Hiki_Go.SetActive(true);
		}
		else
		{
			Fire2_Go.SetActive(false);
			Fire2Hiki_Go.SetActive(false);
		}

		if (yogore_In == 1)
		{
			Yogore_Go.SetActive(true);
			YogoreHiki_Go.SetActive(true);
		}
		else
		{
			Yogore_Go.SetActive(false);
			YogoreHiki_Go.SetActive(false);
		}

		if (tama_In == 1)
		{
			Tama_Go.SetActive(true);
			TamaHiki_Go.SetActive(true);
		}
		else
		{
			Tama_Go.SetActive(false);
			TamaHiki_Go.SetActive(false);
		}

		if (tama2_In == 1)
		{
			Tama2_Go.SetActive(true);
			Tama2Hiki_Go.SetActive(true);
		}
		else
		{
			Tama2_Go.SetActive(false);
			Tama2Hiki_Go.SetActive(false);
		}

		// Three objects follow tama3_In, the switch set by AGlass_ari.
		if (tama3_In == 1)
		{
			Tama3_Go.SetActive(true);
			Tama3Hiki_Go.SetActive(true);
			Tama3Hiki2_Go.SetActive(true);
		}
		else
		{
			Tama3_Go.SetActive(false);
			Tama3Hiki_Go.SetActive(false);
			Tama3Hiki2_Go.SetActive(false);
		}

		if (panel1_In == 1)
		{
			Panel1_Go.SetActive(true);
			Panel1Hiki_Go.SetActive(true);
		}
		else
		{
			Panel1_Go.SetActive(false);
			Panel1Hiki_Go.SetActive(false);
		}

		if (panel2_In == 1)
		{
			Panel2_Go.SetActive(true);
			Panel2Hiki_Go.SetActive(true);
		}
		else
		{
			Panel2_Go.SetActive(false);
			Panel2Hiki_Go.SetActive(false);
		}

		if (panel3_In == 1)
		{
			Panel3_Go.SetActive(true);
			Panel3Hiki_Go.SetActive(true);
		}
		else
		{
			Panel3_Go.SetActive(false);
			Panel3Hiki_Go.SetActive(false);
		}


		if (panel2_1_In == 1)
		{
			Panel2_1_Go.SetActive(true);
			Panel2_1Hiki_Go.SetActive(true);
		}
		else
		{
			Panel2_1_Go.SetActive(false);
			Panel2_1Hiki_Go.SetActive(false);
		}

		if (panel2_2_In == 1)
		{
			Panel2_2_Go.SetActive(true);
			Panel2_2Hiki_Go.SetActive(true);
		}
		else
		{
			Panel2_2_Go.SetActive(false);
			Panel2_2Hiki_Go.SetActive(false);
		}

		if (panel2_3_In == 1)
		{
			Panel2_3_Go.SetActive(true);
			Panel2_3Hiki_Go.SetActive(true);
		}
		else
		{
			Panel2_3_Go.SetActive(false);
			Panel2_3Hiki_Go.SetActive(false);
		}

		// Nezi_Go and Nezi2_Go have no Hiki companion; they follow nezi_In and nezi2_In, which
		// ANezi_ari and ANezi2_ari set.
		if (nezi_In == 1)
		{
			Nezi_Go.SetActive(true);
		}
		else
		{
			Nezi_Go.SetActive(false);
		}

		if (nezi2_In == 1)
		{
			Nezi2_Go.SetActive(true);
		}
		else
		{
			Nezi2_Go.SetActive(false);
		}

		if (nezicoin_In == 1)
		{
			Nezicoin_Go.SetActive(true);
			NezicoinHiki_Go.SetActive(true);
		}
		else
		{
			Nezicoin_Go.SetActive(false);
			NezicoinHiki_Go.SetActive(false);
		}

		if (sikaku1_In == 1)
		{
			sikaku1_Go.SetActive(true);
			sikaku1Hiki_Go.SetActive(true);
		}
		else
		{
			sikaku1_Go.SetActive(false);
			sikaku1Hiki_Go.SetActive(false);
		}

		if (sikaku2_In == 1)
		{
			sikaku2_Go.SetActive(true);
			sikaku2Hiki_Go.SetActive(true);
		}
		else
		{
			sikaku2_Go.SetActive(false);
			sikaku2Hiki_Go.SetActive(false);
		}

		//コインのスプライチェンジ
		if (Coin_In[0] == 0)
			Coin_Go[0].GetComponent<Image>().sprite = coin1_Sp[0];
		else if (Coin_In[0] == 1)
			Coin_Go[0].GetComponent<Image>().sprite = coin1_Sp[1];
		else if (Coin_In[0] == 2)
			Coin_Go[0].GetComponent<Image>().sprite = coin1_Sp[2];
		else if (Coin_In[0] == 3)
			Coin_Go[0].GetComponent<Image>().sprite = coin1_Sp[3];

		// Each socket maps its Coin_In value 0–3 onto its own sprite array, and a value outside
		// that range matches no branch and leaves the sprite unchanged. Example: Coin_In[1] = 2
		// shows coin2_Sp[2].
		if (Coin_In[1] == 0)
			Coin_Go[1].GetComponent<Image>().sprite = coin2_Sp[0];
		else if (Coin_In[1] == 1)
			Coin_Go[1].GetComponent<Image>().sprite = coin2_Sp[1];
		else if (Coin_In[1] == 2)
			Coin_Go[1].GetComponent<Image>().sprite = coin2_Sp[2];
		else if (Coin_In[1] == 3)
			Coin_Go[1].GetComponent<Image>().sprite = coin2_Sp[3];

		if (Coin_In[2] == 0)
			Coin_Go[2].GetComponent<Image>().sprite = coin3_Sp[0];
		else if (Coin_In[2] == 1)
			Coin_Go[2].GetComponent<Image>().sprite = coin3_Sp[1];
		else if (Coin_In[2] == 2)
			Coin_Go[2].GetComponent<Image>().sprite = coin3_Sp[2];
		else if (Coin_In[2] == 3)
			Coin_Go[2].GetComponent<Image>().sprite = coin3_Sp[3];

	}

	//----------------------------------------------------

	public void Save()
	{
		//ゲーム最初から持ってるアイテムの分確認
		//アイテム1
		PlayerPrefs.SetInt("KEY_HAVEITEM1", haveItem1);

		// Values are written exactly as held, so a 0 overwrites a stored 1, which is how All
		// clears progress; Coin_In, item_Flame_Set and NoBack_In have no key and are not stored.
		PlayerPrefs.SetInt("KEY_HAVEITEM2", haveItem2);

		PlayerPrefs.SetInt("KEY_HAVEITEM3", haveItem3);

		PlayerPrefs.SetInt("KEY_HAVEITEM4", haveItem4);

		PlayerPrefs.SetInt("KEY_HAVEITEM5", haveItem5);

		PlayerPrefs.SetInt("KEY_HAVEITEM6", haveItem6);

		PlayerPrefs.SetInt("KEY_HAVEITEM7", haveItem7);

		PlayerPrefs.SetInt("KEY_HAVEITEM8", haveItem8);

		PlayerPrefs.SetInt("KEY_HAVEITEM9", haveItem9);

		PlayerPrefs.SetInt("KEY_HAVEITEM10", haveItem10);

		PlayerPrefs.SetInt("KEY_HAVEITEM11", haveItem11);

		PlayerPrefs.SetInt("KEY_HAVEITEM12", haveItem12);

		PlayerPrefs.SetInt("KEY_HAVEITEM13", haveItem13);

		PlayerPrefs.SetInt("KEY_HAVEITEM14", haveItem14);

		PlayerPrefs.SetInt("KEY_HAVEITEM15", haveItem15);

		PlayerPrefs.SetInt("KEY_HAVEITEM16", haveItem16);

		PlayerPrefs.SetInt("KEY_HAVEITEM17", haveItem17);

		PlayerPrefs.SetInt("KEY_HAVEITEM18", haveItem18);

		PlayerPrefs.SetInt("KEY_HAVEITEM19", haveItem19);

		PlayerPrefs.SetInt("KEY_HAVEITEM20", haveItem20);

		PlayerPrefs.SetInt("KEY_HAVEITEM21", haveItem21);

		PlayerPrefs.SetInt("KEY_HAVEITEM22", haveItem22);

		PlayerPrefs.SetInt("KEY_HAVEITEM23", haveItem23);

		PlayerPrefs.SetInt("KEY_HAVEITEM24", haveItem24);

		PlayerPrefs.SetInt("KEY_HAVEITEM25", haveItem25);

		PlayerPrefs.SetInt("KEY_HAVEITEM26", haveItem26);

		PlayerPrefs.SetInt("KEY_HAVEITEM27", haveItem27);

		PlayerPrefs.SetInt("KEY_HAVEITEM28", haveItem28);

		PlayerPrefs.SetInt("KEY_HAVEITEM29", haveItem29);

		PlayerPrefs.SetInt("KEY_HAVEITEM30", haveItem30);


		// The switch keys must match the names Start reads, one for one.
		PlayerPrefs.SetInt("KEY_TANAOPEN", tanaopen_In);

		PlayerPrefs.SetInt("KEY_TANAOPEN2", tanaopen2_In);

		PlayerPrefs.SetInt("KEY_KEY", key_In);

		PlayerPrefs.SetInt("KEY_KEY2", key2_In);

		PlayerPrefs.SetInt("KEY_FIRE", fire_In);

		PlayerPrefs.SetInt("KEY_FIRE2", fire2_In);

		PlayerPrefs.SetInt("KEY_WATER", water_In);

		PlayerPrefs.SetInt("KEY_WATER2", water2_In);

		PlayerPrefs.SetInt("KEY_YOGORE", yogore_In);

		PlayerPrefs.SetInt("KEY_TOTTE", totte_In);


		PlayerPrefs.SetInt("KEY_TOTTE2", totte2_In);

		PlayerPrefs.SetInt("KEY_CANDLE", candle_In);

		PlayerPrefs.SetInt("KEY_TAMA", tama_In);

		PlayerPrefs.SetInt("KEY_TAMA2", tama2_In);

		PlayerPrefs.SetInt("KEY_TAMA3", tama3_In);

		PlayerPrefs.SetInt("KEY_PANEL1", panel1_In);

		PlayerPrefs.SetInt("KEY_PANEL2", panel2_In);

		PlayerPrefs.SetInt("KEY_PANEL3", panel3_In);

		PlayerPrefs.SetInt("KEY_PANEL2_1", panel2_1_In);

		PlayerPrefs.SetInt("KEY_PANEL2_2", panel2_2_In);

		PlayerPrefs.SetInt("KEY_PANEL2_3", panel2_3_In);

		PlayerPrefs.SetInt("KEY_RAKUGAKI", rakugaki_In);

		PlayerPrefs.SetInt("KEY_NEZI", nezi_In);

		PlayerPrefs.SetInt("KEY_NEZI2", nezi2_In);

		PlayerPrefs.SetInt("KEY_WINE", wine_In);

		PlayerPrefs.SetInt("KEY_PENTI", penti_In);

		PlayerPrefs.SetInt("KEY_KAMI", kami_In);

		PlayerPrefs.SetInt("KEY_NEZICOIN", nezicoin_In);

		PlayerPrefs.SetInt("KEY_SIKAKU1", sikaku1_In);

		PlayerPrefs.SetInt("KEY_SIKAKU2", sikaku2_In);

		PlayerPrefs.SetInt("KEY_PANELGET", panelget_In);
	}

	//アイテム使用
	public void AFIRE_ari()
	{
		//ライター使用関数
		if (fire_In == 0 && item_Flame_Set == 4 && haveItem24 == 1)
		{
			// Reached only with slot 4 selected, haveItem24 held and fire_In still 0; on any
			// mismatch nothing changes and the selection stays. Update then shows Fire_Go and
			// FireHiki_Go, and Item_Kesi[3]'s top-tier case becomes true.
			fire_In = 1;
			Save();

			audioSource.PlayOneShot(fire_Oto);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Checks only that slot 9 is selected and tama3_In is 0, not which tier of slot 9 is held; the
	/// slot can only be selected once Item9_Icon no longer shows item9[0].
	/// </summary>
	public void AGlass_ari()
	{
		//ガラス使用関数
		if (tama3_In == 0 && item_Flame_Set == 9)
		{
			tama3_In = 1;
			Save();

			audioSource.PlayOneShot(push1);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
	}

	/// <summary>
	/// The three public wrappers pass socket index 0, 1 or 2 to Coin_Change.
	/// </summary>
	public void APush_Coin_1()
	{
		Coin_Change(0);
	}

	public void APush_Coin_2()
	{
		Coin_Change(1);
	}

	public void APush_Coin_3()
	{
		Coin_Change(2);
	}

	/// <summary>
	/// Fills an empty socket with the value of the coin in the selected slot: 1 from slot 2 with
	/// haveItem12, 2 from slot 4 with haveItem14, 3 from slot 5 with haveItem15. A filled socket is
	/// emptied whatever is selected. The selection is reset on every call, even when no branch ran.
	/// Example: Coin_In[2] = 0, item_Flame_Set = 5 and haveItem15 = 1 give Coin_In[2] = 3, so
	/// Update shows coin3_Sp[3]. Nothing is taken from the inventory, so one coin can fill several
	/// sockets.
	/// </summary>
	private void Coin_Change(int coinNo)
	{
		//コイン使用関数
		if (Coin_In[coinNo] == 0 && item_Flame_Set == 2 && haveItem12 == 1)
		{
			//10円
			Coin_In[coinNo] = 1;

			audioSource.PlayOneShot(push1);
		}
		else if (Coin_In[coinNo] == 0 && item_Flame_Set == 4 && haveItem14 == 1)
		{
			//50円
			Coin_In[coinNo] = 2;

			audioSource.PlayOneShot(push1);
		}
		else if (Coin_In[coinNo] == 0 && item_Flame_Set == 5 && haveItem15 == 1)
		{
			//100円
			Coin_In[coinNo] = 3;

			audioSource.PlayOneShot(push1);
		}	
		else if (Coin_In[coinNo] != 0)
		{
			//キャンセル
			Coin_In[coinNo] = 0;

			audioSource.PlayOneShot(push1);
		}
		//アイテムフレーム初期化
		item_Flame_Set = 0;
		Flame_Display();
	}

	/// <summary>
	/// Empties all three sockets, but only while MoveManager.t12open is 0; once it is nonzero,
	/// placed coins stay.
	/// </summary>
	public void Coin_Miss()
	{
		//コインを間違えた時
		if(conect.GetComponent<MoveManager>().t12open == 0)
		{
			Coin_In[0] = 0;
			Coin_In[1] = 0;
			Coin_In[2] = 0;
		}
	}

	/// <summary>
	/// Needs slot 6 with haveItem16 held; the resulting rakugaki_In = 1 shows Rakugaki_Go and is
	/// the middle-tier test for Item_Kesi[5].
	/// </summary>
	public void ARakugaki_ari()
	{
		//落書き使用関数
		if (rakugaki_In == 0 && item_Flame_Set == 6 && haveItem16 == 1)
		{
			rakugaki_In = 1;
			Save();

			audioSource.PlayOneShot(Enpitu_Oto);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Needs slot 7 with haveItem17 held; Push_Item19Get asks for the same slot and item, and
	/// Item_Kesi[6]'s middle case waits for both sikaku1_In and haveItem19.
	/// </summary>
	public void ASikaku1_ari()
	{
		if (sikaku1_In == 0 && item_Flame_Set == 7 && haveItem17 == 1)
		{
			sikaku1_In = 1;
			Save();

			audioSource.PlayOneShot(push1);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
	}

	//板使用
	public void AIta_ari()
	{
		// AIta_ari and AIta2_ari both need slot 1 with haveItem11; either flag set satisfies the
		// middle-tier case of Item_Kesi[0].
		if (tama_In == 0 && item_Flame_Set == 1 && haveItem11 == 1)
		{
			tama_In = 1;
			Save();

			audioSource.PlayOneShot(push1);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Works as a toggle: it places the item like AIta_ari, and a later call while tama2_In is 1
	/// clears it again with the pickup sound, whatever is selected. That second branch saves but
	/// leaves item_Flame_Set and the frame as they are.
	/// </summary>
	public void AIta2_ari()
	{
		if (tama2_In == 0 && item_Flame_Set == 1 && haveItem11 == 1)
		{
			tama2_In = 1;
			Save();

			audioSource.PlayOneShot(push1);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
		else if (tama2_In == 1)
		{
			tama2_In = 0;
			audioSource.PlayOneShot(ItemGet);
			Save();
		}
	}


	/// <summary>
	/// Accepts slot 2 or slot 4 without checking any haveItem field; once nezicoin_In is 1 the
	/// outer check makes further calls do nothing.
	/// </summary>
	public void Anezicoin_ari()
	{
		if (nezicoin_In == 0)
		{
			if ((item_Flame_Set == 2 || item_Flame_Set == 4))
			{
				nezicoin_In = 1;
				Save();

				audioSource.PlayOneShot(push1);

				//アイテムフレーム初期化
				item_Flame_Set = 0;
				Flame_Display();
			}
		}

	}

	/// <summary>
	/// Slot 10 selected is the only requirement besides key_In being 0; afterwards Item_Kesi[9]'s
	/// first case holds while haveItem20 is 0.
	/// </summary>
	public void AKey_ari()
	{
		//鍵使用関数
		if (key_In == 0 && item_Flame_Set == 10)
		{
			key_In = 1;
			Save();

			audioSource.PlayOneShot(open);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
	}

	/// <summary>
	/// ANezi_ari and ANezi2_ari both take slot 6, and Item_Kesi[5]'s first case needs both of their
	/// flags set.
	/// </summary>
	public void ANezi_ari()
	{
		if (nezi_In == 0 && item_Flame_Set == 6)
		{
			nezi_In = 1;
			Save();

			audioSource.PlayOneShot(push1);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Besides setting nezi2_In, it sets MoveManager.NoBack_In to 1 and schedules NEZI2_1 one
	/// second later through Invoke. The call names the method as a string, so renaming NEZI2_1
	/// breaks it without a compile error.
	/// </summary>
	public void ANezi2_ari()
	{
		if (nezi2_In == 0 && item_Flame_Set == 6)
		{
			nezi2_In = 1;
			Save();

			audioSource.PlayOneShot(push1);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();

			//背戻し禁止
			conect.GetComponent<MoveManager>().NoBack_In = 1;

			//後に移動後にお知らせ
			Invoke("NEZI2_1", 1);
		}
	}

	/// <summary>
	/// Runs from the Invoke in ANezi2_ari. It lifts the MoveManager.NoBack_In lock and grants
	/// haveItem7 through Push_Item7Get, which saves and plays the sound only if the item was not
	/// held yet. It then opens the detail panel on about_Item[7], which Push_About_Item_Change
	/// turns into about_Item[39].
	/// </summary>
	private void NEZI2_1()
	{
		//背戻し解除
		conect.GetComponent<MoveManager>().NoBack_In = 0;
		Push_Item7Get();
		// (0, 40) is the same open position that Push_About_Item and Push_Item3Get use.
		Item_Panel.transform.localPosition = new Vector3(0, 40, 0);
		About_Item_Modori.SetActive(true);
		About_Item.GetComponent<Image>().sprite = about_Item[7];
	}

	/// <summary>
	/// Needs slot 1 and no haveItem test; yogore_In = 1 shows the Yogore objects and, while
	/// haveItem11 is 0, Item_Kesi[0].
	/// </summary>
	public void AYogore_ari()
	{
		if (yogore_In == 0 && item_Flame_Set == 1)
		{
			yogore_In = 1;
			Save();

			audioSource.PlayOneShot(yogore_Oto);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
	}

	/// <summary>
	/// Sets at most one of the three panel flags per call, tried in order: slot 2 also needs
	/// panelget_In = 1, which only Push_About_Item_Change sets, while slots 4 and 5 need nothing
	/// more. Each flag shows its panel objects and turns on Item_Kesi[1], [3] or [4] while
	/// haveItem12, 14 or 15 is still 0.
	/// </summary>
	public void APanel_ari()
	{
		//横断幕使用関数
		if (panel1_In == 0 && item_Flame_Set == 2 && panelget_In == 1)
		{
			panel1_In = 1;
			Save();

			audioSource.PlayOneShot(push1);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
		else if(panel2_In == 0 && item_Flame_Set == 4)
		{
			panel2_In = 1;
			Save();

			audioSource.PlayOneShot(push1);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
		else if (panel3_In == 0 && item_Flame_Set == 5)
		{
			panel3_In = 1;
			Save();

			audioSource.PlayOneShot(push1);

			//アイテムフレーム初期化
			item_Flame_Set = 0;
			Flame_Display();
		}
	}

	#endregion

	#region Item1
	/// <summary>
	/// Pickup handlers share one pattern: set the field to 1 only if it is 0, play ItemGet and
	/// save, so repeated calls do nothing. Update then changes the slot icon and hides the Ari
	/// marker.
	/// </summary>
	public void Push_Item1Get()
	{
		//アイテム入手
		if (haveItem1 == 0)
		{
			haveItem1 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion

	#region Item2
	public void Push_Item2Get()
	{
		//10円
		if (haveItem2 == 0)
		{
			haveItem2 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion

	#region Item3
	/// <summary>
	/// Unlike the plain pickups, it works only while slot 2 is selected and opens the detail panel
	/// on about_Item[3]. With haveItem2 = 1, haveItem12 = 0 and panelget_In = 0, slot 2 then shows
	/// item2[4], and its detail view is about_Item[38].
	/// </summary>
	public void Push_Item3Get()
	{
		//アイテム入手
		if (haveItem3 == 0 && item_Flame_Set == 2)
		{
			haveItem3 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();

			Item_Panel.transform.localPosition = new Vector3(0, 40, 0);
			About_Item_Modori.SetActive(true);
			About_Item.GetComponent<Image>().sprite = about_Item[3];
		}
	}
	#endregion

	#region コインいくつかあるやつ

	public void Push_Item4Get()
	{
		//アイテム入手
		if (haveItem4 == 0)
		{
			haveItem4 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}

	public void Push_Item5Get()
	{
		//アイテム入手
		if (haveItem5 == 0)
		{
			haveItem5 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion


	#region Item6
	public void Push_Item6Get()
	{
		//黒板ふき
		if (haveItem6 == 0)
		{
			haveItem6 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion

	#region    Item7
	/// <summary>
	/// Also called by NEZI2_1 one second after ANezi2_ari succeeds.
	/// </summary>
	public void Push_Item7Get()
	{
		//根性
		if (haveItem7 == 0)
		{
			haveItem7 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion

	#region    Item8
	public void Push_Item8Get()
	{
		//輪ゴム
		if (haveItem8 == 0)
		{
			haveItem8 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item9

	public void Push_Item9Get()
	{
		//カッター
		if (haveItem9 == 0)
		{
			haveItem9 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item10

	public void Push_Item10Get()
	{
		//かぎ
		if (haveItem10 == 0)
		{
			haveItem10 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item11
	/// <summary>
	/// Middle-tier pickups: item 11 belongs to slot 1, 12 to slot 2 and so on, and while the tier
	/// above is 0 Update shows itemN[2] for the slot.
	/// </summary>
	public void Push_Item11Get()
	{
		//彼岸花
		if (haveItem11 == 0)
		{
			haveItem11 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item12

	public void Push_Item12Get()
	{
		//10円
		if (haveItem12 == 0)
		{
			haveItem12 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item13

	public void Push_Item13Get()
	{
		//ライター
		if (haveItem13 == 0)
		{
			haveItem13 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item14

	/// <summary>
	/// haveItem14 is what Coin_Change checks before placing value 2 from slot 4.
	/// </summary>
	public void Push_Item14Get()
	{
		//50円
		if (haveItem14 == 0)
		{
			haveItem14 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item15

	public void Push_Item15Get()
	{
		//100円
		if (haveItem15 == 0)
		{
			haveItem15 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item16

	public void Push_Item16Get()
	{
		//えんぴつ
		if (haveItem16 == 0)
		{
			haveItem16 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item17

	public void Push_Item17Get()
	{
		//カッター
		if (haveItem17 == 0)
		{
			haveItem17 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item18

	public void Push_Item18Get()
	{
		//50円
		if (haveItem18 == 0)
		{
			haveItem18 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item19

	public void Push_Item19Get()
	{
		// Needs slot 7 selected and haveItem17 held, but unlike the use handlers it does not reset
		// the selection or move the frame.
		if (haveItem19 == 0 && item_Flame_Set == 7 && haveItem17 == 1)
		{
			haveItem19 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region

	public void Push_Item20Get()
	{
		//かぎ
		if (haveItem20 == 0)
		{
			haveItem20 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();

		}
	}
	#endregion

	#region Item21   


	/// <summary>
	/// Top-tier pickups (21–30): once held, Update shows itemN[3] and Push_About_Item picks
	/// about_Item[N+20] for the slot, whatever lower tiers are held.
	/// </summary>
	public void Push_Item21Get()
	{
		//彼岸花
		if (haveItem21 == 0)
		{
			haveItem21 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region    Item22
	public void Push_Item22Get()
	{
		//10円
		if (haveItem22 == 0)
		{
			haveItem22 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item23
	public void Push_Item23Get()
	{
		//ライター
		if (haveItem23 == 0)
		{
			haveItem23 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item24
	public void Push_Item24Get()
	{
		//50円
		if (haveItem24 == 0)
		{
			haveItem24 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item25

	public void Push_Item25Get()
	{
		//100円
		if (haveItem25 == 0)
		{
			haveItem25 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item26

	public void Push_Item26Get()
	{
		//えんぴつ
		if (haveItem26 == 0)
		{
			haveItem26 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item27

	public void Push_Item27Get()
	{
		//カッター
		if (haveItem27 == 0)
		{
			haveItem27 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item28

	public void Push_Item28Get()
	{
		//50円
		if (haveItem28 == 0)
		{
			haveItem28 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item29

	public void Push_Item29Get()
	{
		//しん磨りガラス
		if (haveItem29 == 0)
		{
			haveItem29 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}
	#endregion
	#region Item30

	public void Push_Item30Get()
	{
		//かぎ
		if (haveItem30 == 0)
		{
			haveItem30 = 1;

			audioSource.PlayOneShot(ItemGet);

			//アイテム記録
			Save();
		}
	}

	#endregion

	#region ItemClick

	//アイテム選択時の関数

	public void PushItem1sentaku()
	{
		//アイテムが文字排除
		if (Item1_Icon.GetComponent<Image>().sprite != item1[0])
		{
			//アイテムフレーム設定
			item_Flame_Set = 1;
		}
		//アイテムの枠の表示
		Flame_Display();
	}

	/// <summary>
	/// Selection handlers are alike: a slot whose icon still shows itemN[0] cannot be selected, and
	/// Flame_Display runs either way, redrawing the frame at the previous selection. Because Update
	/// sets the icons, the check sees the state from the last frame.
	/// </summary>
	public void PushItem2sentaku()
	{
		//アイテムが文字排除
		if (Item2_Icon.GetComponent<Image>().sprite != item2[0])
		{
			//アイテムフレーム設定
			item_Flame_Set = 2;
		}
		//アイテムの枠の表示
		Flame_Display();
	}

	public void PushItem3sentaku()
	{
		//アイテムが文字排除
		if (Item3_Icon.GetComponent<Image>().sprite != item3[0])
		{
			//アイテムフレーム設定
			item_Flame_Set = 3;
		}
		//アイテムの枠の表示
		Flame_Display();
	}

	public void PushItem4sentaku()
	{
		//アイテムが文字排除
		if (Item4_Icon.GetComponent<Image>().sprite != item4[0])
		{
			//アイテムフレーム設定
			item_Flame_Set = 4;
		}
		//アイテムの枠の表示
		Flame_Display();
	}

	public void PushItem5sentaku()
	{
		//アイテムが文字排除
		if (Item5_Icon.GetComponent<Image>().sprite != item5[0])
		{
			//アイテムフレーム設定
			item_Flame_Set = 5;
		}
		//アイテムの枠の表示
		Flame_Display();
	}

	public void PushItem6sentaku()
	{
		//アイテムが文字排除
		if (Item6_Icon.GetComponent<Image>().sprite != item6[0])
		{
			//アイテムフレーム設定
			item_Flame_Set = 6;
		}
		//アイテムの枠の表示
		Flame_Display();
	}

	public void PushItem7sentaku()
	{
		//アイテムが文字排除
		if (Item7_Icon.GetComponent<Image>().sprite != item7[0])
		{
			//アイテムフレーム設定
			item_Flame_Set = 7;
		}
		//アイテムの枠の表示
		Flame_Display();
	}

	public void PushItem8sentaku()
	{
		//アイテムが文字排除
		if (Item8_Icon.GetComponent<Image>().sprite != item8[0])
		{
			//アイテムフレーム設定
			item_Flame_Set = 8;
		}
		//アイテムの枠の表示
		Flame_Display();
	}

	public void PushItem9sentaku()
	{
		//アイテムが文字排除
		if (Item9_Icon.GetComponent<Image>().sprite != item9[0])
		{
			//アイテムフレーム設定
			item_Flame_Set = 9;
		}
		//アイテムの枠の表示
		Flame_Display();
	}

	public void PushItem10sentaku()
	{
		//アイテムが文字排除
		if (Item10_Icon.GetComponent<Image>().sprite != item10[0])
		{
			//アイテムフレーム設定
			item_Flame_Set = 10;
		}
		//アイテムの枠の表示
		Flame_Display();
	}

	//----------------------------------------------------

	//枠表示関数

	private void Flame_Display()
	{
		// Slots form a grid of five columns at x = -155, -77, 0, 77, 155 and two rows, y = -260
		// for slots 1–5 and -341 for slots 6–10; 0 parks the frame at (300, -252). Other values
		// match no branch and leave the frame where it was. Example: item_Flame_Set = 7 puts it at
		// (-77, -341).
		if (item_Flame_Set == 0)
		{
			//消し
			Item_Flame.transform.localPosition = new Vector3(300, -252, 0);
		}
		else if (item_Flame_Set == 1)
		{
			//アイテム1
			Item_Flame.transform.localPosition = new Vector3(-155, -260, 0);
		}
		else if (item_Flame_Set == 2)
		{
			//アイテム2
			Item_Flame.transform.localPosition = new Vector3(-77, -260, 0);
		}
		else if (item_Flame_Set == 3)
		{
			//アイテム3
			Item_Flame.transform.localPosition = new Vector3(0, -260, 0);
		}
		else if (item_Flame_Set == 4)
		{
			//アイテム4
			Item_Flame.transform.localPosition = new Vector3(77, -260, 0);
		}
		else if (item_Flame_Set == 5)
		{
			//アイテム5
			Item_Flame.transform.localPosition = new Vector3(155, -260, 0);
		}
		else if (item_Flame_Set == 6)
		{
			//アイテム6
			Item_Flame.transform.localPosition = new Vector3(-155, -341, 0);
		}
		else if (item_Flame_Set == 7)
		{
			//アイテム7
			Item_Flame.transform.localPosition = new Vector3(-77, -341, 0);
		}
		else if (item_Flame_Set == 8)
		{
			//アイテム8
			Item_Flame.transform.localPosition = new Vector3(0, -341, 0);
		}
		else if (item_Flame_Set == 9)
		{
			//アイテム9
			Item_Flame.transform.localPosition = new Vector3(77, -341, 0);
		}
		else if (item_Flame_Set == 10)
		{
			//アイテム10
			Item_Flame.transform.localPosition = new Vector3(155, -341, 0);
		}

	}

	//----------------------------------------------------

	//選んだアイテム象徴

	public void Push_About_Item_End()
	{
		// Closes the panel only while this component's NoBack_In is 0; that is a separate field
		// from MoveManager.NoBack_In, which ANezi2_ari and NEZI2_1 write.
		if (NoBack_In == 0)
		{
			Item_Panel.transform.localPosition = new Vector3(-500, 0, 0);
			About_Item_Modori.SetActive(false);
		}
	}

	/// <summary>
	/// Opens the panel every time, then picks the image for the selected slot from its held tiers:
	/// the first tier gives about_Item[N] (slot 2 uses 2, 38 or 36, chosen as for its icon), the
	/// middle tier [N+10] and the top tier [N+20]. Later checks overwrite earlier ones, so the top
	/// tier wins when several match. When none match, for instance with nothing selected,
	/// About_Item keeps its previous image.
	/// </summary>
	public void Push_About_Item()
	{
		{
			Item_Panel.transform.localPosition = new Vector3(0, 40, 0);
			About_Item_Modori.SetActive(true);

			//消し
			if (item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[1];
			}
			//10円
			if (item_Flame_Set == 2 && haveItem2 == 1 && haveItem12 == 0 && haveItem3 == 0 && panelget_In == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[2];
			}
			if (item_Flame_Set == 2 && haveItem2 == 1 && haveItem12 == 0 && haveItem3 == 1 && panelget_In == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[38];
			}
			if (item_Flame_Set == 2 && haveItem2 == 1 && haveItem12 == 0 && haveItem3 == 1 && panelget_In == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[36];
			}
			//輪ゴム
			if (item_Flame_Set == 3 && haveItem3 == 1 && haveItem13 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[3];
			}
			//50円
			if (item_Flame_Set == 4 && haveItem4 == 1 && haveItem14 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[4];
			}
			//100円
			if (item_Flame_Set == 5 && haveItem5 == 1 && haveItem15 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[5];
			}
			//黒板ふき
			if (item_Flame_Set == 6 && haveItem6 == 1 && haveItem16 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[6];
			}
			//根性
			if (item_Flame_Set == 7 && haveItem7 == 1 && haveItem17 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[7];
			}
			//輪ゴム
			if (item_Flame_Set == 8 && haveItem8 == 1 && haveItem18 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[8];
			}
			//カッター
			if (item_Flame_Set == 9 && haveItem9 == 1 && haveItem19 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[9];
			}
			//かぎ
			if (item_Flame_Set == 10 && haveItem10 == 1 && haveItem20 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[10];
			}

			//影
			//彼岸花
			if (item_Flame_Set == 1 && haveItem11 == 1 && haveItem21 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[11];
			}
			//10円
			if (item_Flame_Set == 2 && haveItem12 == 1 && haveItem22 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[12];
			}
			//ライター
			if (item_Flame_Set == 3 && haveItem13 == 1 && haveItem23 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[13];
			}
			//50円
			if (item_Flame_Set == 4 && haveItem14 == 1 && haveItem24 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[14];
			}
			//100円
			if (item_Flame_Set == 5 && haveItem15 == 1 && haveItem25 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[15];
			}
			//えんぴつ
			if (item_Flame_Set == 6 && haveItem16 == 1 && haveItem26 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[16];
			}
			//カッター
			if (item_Flame_Set == 7 && haveItem17 == 1 && haveItem27 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[17];
			}
			//50円
			if (item_Flame_Set == 8 && haveItem18 == 1 && haveItem28 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[18];
			}
			if (item_Flame_Set == 9 && haveItem19 == 1 && haveItem29 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[19];
			}
			//かぎ
			if (item_Flame_Set == 10 && haveItem20 == 1 && haveItem30 == 0)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[20];
			}

			//アイテム使用感
			if (item_Flame_Set == 1 && haveItem21 == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[21];
			}
			if (item_Flame_Set == 2 && haveItem22 == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[22];
			}
			if (item_Flame_Set == 3 && haveItem23 == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[23];
			}
			if (item_Flame_Set == 4 && haveItem24 == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[24];
			}
			if (item_Flame_Set == 5 && haveItem25 == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[25];
			}
			if (item_Flame_Set == 6 && haveItem26 == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[26];
			}
			if (item_Flame_Set == 7 && haveItem27 == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[27];
			}
			if (item_Flame_Set == 8 && haveItem28 == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[28];
			}
			if (item_Flame_Set == 9 && haveItem29 == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[29];
			}
			if (item_Flame_Set == 10 && haveItem30 == 1)
			{
				About_Item.GetComponent<Image>().sprite = about_Item[30];
			}
		}
	}

	/// <summary>
	/// Advances the shown image one step per click by comparing sprite references: [7] becomes
	/// [39], [38] becomes [37] with push1, and [37] becomes [36] with ItemGet, setting panelget_In
	/// and saving. The else-if stops one click from running both slot 2 steps. Example: slot 2 with
	/// haveItem2 = 1, haveItem3 = 1 and panelget_In = 0 opens on [38]; two clicks reach [36], after
	/// which Update shows item2[3] and APanel_ari accepts slot 2.
	/// </summary>
	public void Push_About_Item_Change()
	{
		//根性
		if (About_Item.GetComponent<Image>().sprite == about_Item[7])
		{
			About_Item.GetComponent<Image>().sprite = about_Item[39];
		}


		if (About_Item.GetComponent<Image>().sprite == about_Item[38])
		{
			About_Item.GetComponent<Image>().sprite = about_Item[37];

			audioSource.PlayOneShot(push1);
		}
		else if (About_Item.GetComponent<Image>().sprite == about_Item[37])
		{
			About_Item.GetComponent<Image>().sprite = about_Item[36];

			audioSource.PlayOneShot(ItemGet);

			// The only place in this class that sets panelget_In to 1, and Save keeps it across
			// loads.
			panelget_In = 1;
			Save();
		}
	}
	#endregion
}
