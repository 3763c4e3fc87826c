/*
 * Keeps the current view as a key string in wallNo and shows it by sliding the move object to that
 * key's fixed position in Display. Tap handlers, the back, left and right buttons, and timed
 * Invoke chains all change wallNo and then call Display, often after checking item flags on
 * ItemManager or the code value on ButtonPassManager. The AButton_Pass_Open methods latch the
 * tNopen flags that later views and unlocks depend on. Start loads these flags from PlayerPrefs,
 * and Update writes them back every frame while placing the back button, music objects and props.
 * Fades, the moon sparkle, door frames and clear screens chain private methods through Invoke,
 * raising NoBack_In or NoBack2_In while they run.
 */
using UnityEngine;
using System.Collections.Generic; //このゲームでは 辞書用
using UnityEngine.UI;   //for text
using UnityEngine.SceneManagement; //for scene

/// <summary>
/// Expects an AudioSource on the same GameObject, fetched in Start; every sound effect below plays
/// through it as a one-shot.
/// </summary>
public class MoveManager : MonoBehaviour {
	
	/// <summary>
	/// Lock state per puzzle: 0 closed, 1 opened. Start sets a flag only when its stored value is
	/// 1, Update saves every flag each frame, and All clears them all. AButton_Pass_Open1 to 13 set
	/// t1open to t13open, and several of those unlocks also require an earlier flag.
	/// </summary>
	public int t1open = 0;//鍵開
	public int t2open = 0;//鍵開
	public int t3open = 0;//鍵開
	public int t4open = 0;//鍵開
	public int t5open = 0;//鍵開
	public int t6open = 0;//鍵開
	public int t7open = 0;//鍵開
	public int t8open = 0;//鍵開
	public int t9open = 0;//鍵開
	public int t10open = 0;//鍵開
	public int t11open = 0;//鍵開
	public int t12open = 0;//鍵開
	public int t13open = 0;//鍵開
	public int t14open = 0;//鍵開
	public int t15open = 0;//鍵開
	public int t16open = 0;//鍵開
	public int t17open = 0;//鍵開
	public int t18open = 0;//鍵開
	public int t19open = 0;//鍵開
	public int t20open = 0;//鍵開
	public int t21open = 0;//鍵開
	public int t22open = 0;//鍵開
	public int t23open = 0;//鍵開
	public int t24open = 0;//鍵開
	public int t25open = 0;//鍵開
	/// <summary>
	/// Set to 1 by AAACbookup when haveItem7 is held; AButton_Pass_Open8 requires it, so the book
	/// must be opened before that lock can be solved.
	/// </summary>
	public int kakure_In = 0;//隠れ
	public int[] Sumi_in = new int[7]; //隅
	/// <summary>
	/// Set by AAHasigoueopen1 and cleared by AAATuki with item frame 9. AAHasigoue uses it to pick
	/// between HASIGOUE and HASIGOUEOPEN2, and Update shows the Nankin objects while it is 1.
	/// </summary>
	public int nankin_In = 0;//南京
	/// <summary>
	/// Set by ESA_2 at the end of the feeding sequence. It gates AButton_Pass_Open11, and Update
	/// swaps cat1-3 for cat4 from it.
	/// </summary>
	public int cat_In = 0;//猫
	/// <summary>
	/// 0 after AAAUe and 1 after AAAKaidanNobori. PushButtonBack uses it on NIKAI to return to
	/// HASIGO2 or KAIDAN. It is not saved to PlayerPrefs.
	/// </summary>
	public int nikai_In = 0;//２階
	/// <summary>
	/// Set when the moon sequence starts in AAATuki; AButton_Pass_Open13 requires it.
	/// </summary>
	public int seiza_In = 0;//星座
	/// <summary>
	/// Update keeps exactly one of BGM and BGM2 active from this value. AABgmOnOff toggles it,
	/// CLEAR_Display forces it to 1, and it is not saved to PlayerPrefs.
	/// </summary>
	public int BGM_In = 0;//BGM0鳴ってる、1OFF
	/// <summary>
	/// Raised by the fades, the moon sequence and the screw pickups, and cleared when each
	/// finishes. Update shows No_Back while this or NoBack2_In is 1.
	/// </summary>
	public int NoBack_In = 0;//戻れない
	/// <summary>
	/// Raised only by AAAEsaoki and cleared in ESA_2. It is separate from NoBack_In because the
	/// fade inside the feeding sequence clears NoBack_In at about 0.52 s, while ESA_2 runs 2 s
	/// after that fade starts.
	/// </summary>
	public int NoBack2_In = 0;//戻れな２
	/// <summary>
	/// Set by AAABack2. The next PushButtonBack from DESK, KAIDAN or SOFA then goes to the
	/// alternate wall and clears it. From any other view the flag stays set.
	/// </summary>
	public int Back2_In = 0;//２戻り
	/// <summary>
	/// Assigned in Start from this GameObject; it must exist before any handler plays a sound.
	/// </summary>
	AudioSource audioSource;
	
	/// <summary>
	/// 0 until AApushButton_Door succeeds with the right item, then 1. From then on the same button
	/// starts the clear sequence.
	/// </summary>
	public int door = 0;//扉
	/// <summary>
	/// Current view key. Display only moves the view for keys in its switch, and PushButtonBack,
	/// Update and the Invoke chains all branch on this string, so a renamed key must be changed
	/// everywhere at once.
	/// </summary>
	public string wallNo; 	//部屋番号
	private static Dictionary<string, int> ar;  //for dictionary
	/// <summary>
	/// The only object Display moves. Each view key maps to a fixed localPosition of this object.
	/// </summary>
	public GameObject move = null;   //ここに isu3d
    /// <summary>
    /// Update sets its x: 0 on the eight wall views, -1000 on NIKAI, -500 elsewhere.
    /// </summary>
    public GameObject LeftRightBack = null; //左右の場合と戻れない場合一緒
    /// <summary>
    /// These three are overwritten in Start by GameObject.Find on fixed names, so the inspector
    /// values do not matter. If a named object is absent, Find returns null and the GetComponent
    /// calls through it throw.
    /// </summary>
    public GameObject conect = null;    //仕掛けマネージャー
    public GameObject conect2 = null;    //アイテムマネージャー
    public GameObject conect3 = null;    //ボタンマネージャー



    /// <summary>
    /// Activated on the second door press; CLEAR_Display then activates the fade-in 4.5 s later.
    /// </summary>
    public GameObject Clear_fadeout = null;   //クリアフェードアウト
    public GameObject Clear_fadein = null;   //クリアフェードイン
    /// <summary>
    /// Update keeps one of these two active, chosen by BGM_In.
    /// </summary>
    public GameObject BGM = null;   //音した
    public GameObject BGM2 = null;   //音した
    /// <summary>
    /// Moved to x 500 in CLEAR_Display; nothing here moves it back.
    /// </summary>
    public GameObject Title_Clear = null;   //クリアシーン
    public GameObject OPENURL_Gamen = null;   //クリアシーン
    public GameObject Congratulation = null;   //クリアおめでとう

    /// <summary>
    /// Its Image sprite steps through DoorMove_Sp[1] to [5] in MOVE_1 to MOVE_5. Index 0 is not
    /// assigned by these steps.
    /// </summary>
    public GameObject DoorMove_Go = null;
    public Sprite[] DoorMove_Sp = new Sprite[6];
    /// <summary>
    /// Active whenever NoBack_In or NoBack2_In is 1, set each frame in Update.
    /// </summary>
    public GameObject No_Back = null;
    /// <summary>
    /// Image targets of the two fade chains; their sprites come from Fade_Sp and Fade2_Sp.
    /// </summary>
    public GameObject Fade_Go = null;
    public GameObject Fade2_Go = null;

    /// <summary>
    /// Fourteen frames each. The fade chains play indices 0 to 13 and then 12 back to 0, so both
    /// arrays need at least 14 entries.
    /// </summary>
    public Sprite[] Fade_Sp = new Sprite[14];
    public Sprite[] Fade2_Sp = new Sprite[14];


    /// <summary>
    /// AAPush_Book1_1 and AAPush_Book1_2 compare its sprite against Book1_Sp[0] to [2] and swap it.
    /// </summary>
    public GameObject Book1_Go = null;
    public Sprite[] Book1_Sp = new Sprite[10];

    /// <summary>
    /// Update puts the moon and the four sparkles at x 0 only while wallNo is TUKI, and at x 2000
    /// otherwise.
    /// </summary>
    public GameObject PMoon_Go = null;   //月
    public GameObject PKira1_Go = null;  //きらきら1
    public GameObject PKira2_Go = null;  //きらきら2
    public GameObject PKira3_Go = null;
    public GameObject PKira4_Go = null;

    /// <summary>
    /// Shown by Update once t12open is 1.
    /// </summary>
    public GameObject Coin_Go = null;   //コイン
    /// <summary>
    /// Shown in AAAEsaoki and, when cat_In was loaded as 1, in Start.
    /// </summary>
    public GameObject esa_Go = null;//猫専用
    public GameObject esaHiki_Go = null;//猫専用

    /// <summary>
    /// Update shows cat1 to cat3 and hides cat4 when cat_In is 1, and does the reverse otherwise.
    /// </summary>
    public GameObject cat1_Go = null;//ねこ基本
    public GameObject cat2_Go = null;//ねこ座
    public GameObject cat3_Go = null;//ねこ星くず
    public GameObject cat4_Go = null;//ねこ星くず

    /// <summary>
    /// Both shown while nankin_In is 1.
    /// </summary>
    public GameObject Nankin1_Go = null;//南京１
    public GameObject Nankin2_Go = null;//南京２

    /// <summary>
    /// Both shown while t8open is 1.
    /// </summary>
    public GameObject Wine1_Go = null;//ワイン1
    public GameObject Wine2_Go = null;//ワイン２


    /// <summary>
    /// One-shot clips played through audioSource by the handlers and timed steps below.
    /// </summary>
    public AudioClip unlock;//扉開くSE
    public AudioClip open;//扉開くSE
    public AudioClip get;//ItemゲットSE
    public AudioClip push1;
    public AudioClip push2;
    public AudioClip lastunlock;
    public AudioClip tetugousi_Oto;
    public AudioClip clearsong;
    public AudioClip book_Oto;
    public AudioClip Gi_Oto;
    public AudioClip Kusa_Oto;
    public AudioClip neko_Oto;



    /// <summary>
    /// Moves only while haveItem11 is 0. Otherwise wallNo is unchanged, and Display just reapplies
    /// the current position. The same applies to ADesk, AIsupass and ASofa.
    /// </summary>
    public void AShelf()
	{
		if (conect2.GetComponent<ItemManager>().haveItem11 == 0) { wallNo = "SHELF";  }
		Display();
	}
	
	public void ADesk()
	{
		if (conect2.GetComponent<ItemManager>().haveItem11 == 0) { wallNo = "DESK"; }
		Display();
	}
	
	/// <summary>
	/// Lock views pick between two keys from the lock flag: once t1open is 1, the open view is
	/// shown instead of the code entry view. The other *pass handlers follow the same pattern.
	/// </summary>
	public void ARomapass()
	{
		if(t1open == 1){ wallNo="ROMAPASSOPEN"; }
		else 			{wallNo="ROMAPASS";}
		Display();
	}
     public void ARomapassup() { wallNo = "ROMAPASSUP"; Display(); }

    public void AIsu1() { wallNo = "ISU1"; Display(); }
    public void AIsu2() { wallNo = "ISU2"; Display(); }
    public void AIsu3() { wallNo = "ISU3"; Display(); }
    public void AIsu4() { wallNo = "ISU4"; Display(); }   
    /// <summary>
    /// Gated on haveItem11 being 0, like AShelf.
    /// </summary>
    public void AIsupass() { if (conect2.GetComponent<ItemManager>().haveItem11 == 0) { wallNo = "ISUPASS"; } Display(); }
	/// <summary>
	/// Revisiting an opened lock here also plays the open sound each time.
	/// </summary>
	public void AIsupassup()
	{
		if(t2open == 1) 
		{
			wallNo="ISUPASSOPEN";
			audioSource.PlayOneShot(open);
		}
		else {wallNo="ISUPASSUP";}
		Display();
	}
    public void ASofa() { if (conect2.GetComponent<ItemManager>().haveItem11 == 0) { wallNo = "SOFA"; } Display(); }
    public void AKanagu() { wallNo = "KANAGU"; Display(); }   
    /// <summary>
    /// After t3open is set, entering replays the open sound.
    /// </summary>
    public void AEpass()
	{
		if(t3open == 1)
		{ 
			wallNo = "EPASSOPEN"; 
			audioSource.PlayOneShot(open); 
		}
		else { wallNo="EPASS"; }
		Display(); 
	}

    public void ADonatu1() { wallNo = "DONATU1"; Display(); }
    public void ADonatu2() { wallNo = "DONATU2"; Display(); }
    public void ADonatu3() { wallNo = "DONATU3"; Display(); }
    public void ADonatu4() { wallNo = "DONATU4"; Display(); }
    /// <summary>
    /// Picks the open view from t4open.
    /// </summary>
    public void ADonatupass()
	{
		if(t4open == 1){wallNo = "DONATUPASSOPEN";}
		else 			{wallNo = "DONATUPASS";}
		Display(); 
	}
    public void ADonatupassup() { wallNo = "DONATUPASSUP"; Display(); }
    public void ABook() { wallNo = "BOOK"; Display(); }
	
	/// <summary>
	/// Picks the open view from t5open, which AButton_Pass_Open5 only sets after t2open.
	/// </summary>
	public void ABookpass()
	{
		if(t5open == 1){wallNo = "BOOKPASSOPEN";}
		else 			{wallNo = "BOOKPASS";}
		Display(); 
	}
    public void ABookpassup() { wallNo = "BOOKPASSUP"; Display(); }
    public void AYukadesk() { wallNo = "YUKADESK"; Display(); }
    public void APanelbox() { wallNo = "PANELBOX"; Display(); }
	
	/// <summary>
	/// All three panel flags must be 1. If any is missing, the view stays and Display reapplies it.
	/// </summary>
	public void APanelboxopen()
	{
		if(conect2.GetComponent<ItemManager>().panel1_In == 1 && conect2.GetComponent<ItemManager>().panel2_In == 1 && conect2.GetComponent<ItemManager>().panel3_In == 1){ wallNo="PANELBOXOPEN"; }
		Display(); 
	}
	
	/// <summary>
	/// Holding nezi_In switches this view to its opened form.
	/// </summary>
	public void AE2(){
		if(conect2.GetComponent<ItemManager>().nezi_In == 1) {wallNo = "E2OPEN";} 
		else { wallNo = "E2"; }
		Display(); 
	}

    public void AEnezi() { wallNo = "ENEZI"; Display(); }
    /// <summary>
    /// Does nothing at all, not even Display, unless nezi_In is 1. Otherwise it raises NoBack_In
    /// and defers the view change by 1 s to NEZI_1.
    /// </summary>
    public void AEnezitori()
	{
		if(conect2.GetComponent<ItemManager>().nezi_In == 1)
		{ 
			NoBack_In = 1; 
			Invoke("NEZI_1",1); 
		} 
	}
	/// <summary>
	/// Runs 1 s after AEnezitori; it clears NoBack_In and returns to E2OPEN.
	/// </summary>
	void NEZI_1(){ NoBack_In = 0; wallNo = "E2OPEN"; Display();}
    public void AKanagunezi() { wallNo = "KANAGUNEZI"; Display(); }
    /// <summary>
    /// Same 1 s delayed pattern as AEnezitori, gated on nezi2_In, ending in KANAGUNEZI_1.
    /// </summary>
    public void Akanagunezitori()
	{
		if(conect2.GetComponent<ItemManager>().nezi2_In == 1)
		{ 
			NoBack_In = 1; 
			Invoke("KANAGUNEZI_1",1); 
		}  
	}
	/// <summary>
	/// Clears NoBack_In and returns to KANAGU.
	/// </summary>
	void KANAGUNEZI_1(){ NoBack_In = 0; wallNo = "KANAGU"; Display(); }
    public void AToranpu() { wallNo = "TORANPU"; Display(); }

    /// <summary>
    /// Open view once t6open is 1.
    /// </summary>
    public void AToranpupass()
	{
		if(t6open == 1)	{ wallNo = "TORANPUPASSOPEN"; }
		else 			{ wallNo = "TORANPUPASS"; }
		Display();
	}
    public void AToranpupassup() { wallNo = "TORANPUPASSUP"; Display(); }
    /// <summary>
    /// Open view once t7open is 1.
    /// </summary>
    public void ATukipass()
	{
		if(t7open == 1){wallNo = "TUKIPASSOPEN";}
		else 			{wallNo = "TUKIPASS";}
		Display();
	}
    public void ATukipassup() { wallNo = "TUKIPASSUP"; Display(); }
	
	/// <summary>
	/// Open view once t8open is 1.
	/// </summary>
	public void AWinepass()
	{
		if(t8open == 1){ wallNo = "WINEPASSOPEN"; }
		else 			{ wallNo = "WINEPASS"; }
		Display(); 
	}

    public void AWine1() { wallNo = "WINE1"; Display(); }
    public void AWine2() { wallNo = "WINE2"; Display(); }
    public void AWine3() { wallNo = "WINE3"; Display(); }
    public void AWine4() { wallNo = "WINE4"; Display(); }
    public void AWine5() { wallNo = "WINE5"; Display(); }

    public void AItahako() { wallNo = "ITAHAKO"; Display(); }
	/// <summary>
	/// Opens only when key_In is 1; otherwise the view stays.
	/// </summary>
	public void AItahakoopen()
	{ 
		if(conect2.GetComponent<ItemManager>().key_In == 1) { wallNo = "ITAHAKOOPEN"; }
		Display(); 
	}
	
	public void ANikai()
	{ 
		wallNo="NIKAI";
		Display(); 
	}
	public void AAEgun() { wallNo = "EGUN"; Display(); }
    public void AAEgun1() { wallNo = "EGUN1"; Display(); }
    public void AAEgun2() { wallNo = "EGUN2"; Display(); }
    public void AAEgun3() { wallNo = "EGUN3"; Display(); }
    public void AAEgun4() { wallNo = "EGUN4"; Display(); }
    public void AAEgun5() { wallNo = "EGUN5"; Display(); }
    public void AAYokonaga() { wallNo = "YOKONAGA"; Display(); }
	
	/// <summary>
	/// Open view once t9open is 1.
	/// </summary>
	public void AAEgunpass()
	{
		if(t9open == 1)	{ wallNo = "EGUNPASSOPEN"; }
		else 			{ wallNo = "EGUNPASS"; }
		Display();
	}
    public void AAEgunpassup() { wallNo = "EGUNPASSUP"; Display(); }
    public void AAKabetana() { wallNo = "KABETANA"; Display(); }
    /// <summary>
    /// Open view once t10open is 1.
    /// </summary>
    public void AADoubutupass()
	{
		if(t10open == 1){ wallNo = "DOUBUTUPASSOPEN"; }
		else 			{ wallNo = "DOUBUTUPASS"; }
		Display(); 
	}
    public void AADoubutupassup() { wallNo = "DOUBUTUPASSUP"; Display(); }
    public void AACoine() { wallNo = "COINE"; Display(); }

	/// <summary>
	/// With nezicoin_In set, this goes straight to the opened view with the open sound; otherwise
	/// it shows the closed close-up.
	/// </summary>
	public void AACoineup()
	{
		if (conect2.GetComponent<ItemManager>().nezicoin_In == 1) 
		{ 
			wallNo = "COINEOPEN";
		    audioSource.PlayOneShot(open);
		} 
		else { wallNo = "COINEUP"; }
		Display();
	}

    public void AASeiza() { wallNo = "SEIZA"; Display(); }
    /// <summary>
    /// Open view once t11open is 1.
    /// </summary>
    public void AANekopass()
	{
		if(t11open == 1){ wallNo = "NEKOPASSOPEN"; }
		else 			{ wallNo = "NEKOPASS"; }
		Display(); 
	}
    public void AANekopassup() { wallNo = "NEKOPASSUP"; Display(); }
    public void AAHasigo(){ wallNo="HASIGO"; Display(); }
    /// <summary>
    /// nankin_In decides which ladder-top view appears, so after AAHasigoueopen1 this leads to
    /// HASIGOUEOPEN2 until AAATuki with frame 9 clears it.
    /// </summary>
    public void AAHasigoue()
	{
		if(nankin_In==1)
		{
			wallNo="HASIGOUEOPEN2";
		}
		else
		{
			wallNo="HASIGOUE";
		}
		Display();
	}
    /// <summary>
    /// With item frame 3 or 4 selected, the view change and sound are skipped and Display only
    /// reapplies the current position. AAHasigoueopen1 acts on frame 3.
    /// </summary>
    public void AAHasigoue2()
	{ 
		if(conect2.GetComponent<ItemManager>().item_Flame_Set != 3 
		&& conect2.GetComponent<ItemManager>().item_Flame_Set !=  4){
		wallNo="HASIGOUE";
		audioSource.PlayOneShot(open);}
		Display();
	}
	
	/// <summary>
	/// Same frame 3 and 4 exclusion as AAHasigoue2, leading to HASIGOUEOPEN.
	/// </summary>
	public void AAHasigoueopen()
	{
		if(conect2.GetComponent<ItemManager>().item_Flame_Set != 3 
		&& conect2.GetComponent<ItemManager>().item_Flame_Set !=  4){
		wallNo="HASIGOUEOPEN";
		audioSource.PlayOneShot(open);}
		Display();
		
	}
	/// <summary>
	/// Only item frame 3 works here. It moves to HASIGOUEOPEN2, plays push1 and sets nankin_In,
	/// which Update then uses to show the Nankin objects.
	/// </summary>
	public void AAHasigoueopen1()
	{
		if(conect2.GetComponent<ItemManager>().item_Flame_Set == 3)	{ 
		wallNo="HASIGOUEOPEN2";
		audioSource.PlayOneShot(push1);
		nankin_In = 1;
		}
		Display();
		
	}
    public void AANidan() { wallNo = "NIDAN"; Display(); }
	
	public void AANidan2(){wallNo="NIDAN2"; Display();}
	public void AANidan2up(){ wallNo="NIDAN2UP"; Display();}
	/// <summary>
	/// No condition; every tap plays the open sound and shows NIDAN2OPEN.
	/// </summary>
	public void AANidan2upopen(){ 
		wallNo="NIDAN2OPEN"; 
		audioSource.PlayOneShot(open); 
		Display();
	}
	/// <summary>
	/// The reverse of the AShelf gate: this moves only while haveItem11 is 1.
	/// </summary>
	public void AAHosi()
	{
		if(conect2.GetComponent<ItemManager>().haveItem11 == 1) { wallNo = "HOSI"; }
		Display(); 
	}
    public void AAHosinasi() { wallNo = "HOSINASI"; Display(); }
    public void AAHasigo2() { wallNo = "HASIGO2"; Display(); }
    /// <summary>
    /// Starts the fade with nikai_In 0, so Back from NIKAI later leads to HASIGO2. Display here
    /// reapplies the current view; the view itself changes at the fade peak in FADE_13.
    /// </summary>
    public void AAAUe(){ AAAFADE_0(); nikai_In=0; Display(); }
    /// <summary>
    /// Item frame 8 starts the moon sequence, and item frame 9 undoes the ladder state. Any other
    /// frame only reapplies the current view.
    /// </summary>
    public void AAATuki()
	{
		if(conect2.GetComponent<ItemManager>().item_Flame_Set == 8)
		{
			// Scheduling before setting wallNo is harmless, because TUKI_1 runs 1 s later and only
			// reads wallNo then.
			Invoke("TUKI_1",1); 
			wallNo = "TUKI";
			// Raised as soon as the sequence starts, so AButton_Pass_Open13 is satisfied even if
			// the player leaves TUKI early.
			seiza_In = 1;
			NoBack_In = 1;
		}
		else if(conect2.GetComponent<ItemManager>().item_Flame_Set == 9)
		{	
			// Clears nankin_In, so AAHasigoue shows HASIGOUE again and Update hides the Nankin
			// objects.
			nankin_In = 0; 
			wallNo = "HASIGOUE"; 
			audioSource.PlayOneShot(open);
		}
		Display();
	}
	/// <summary>
	/// The closed case goes straight to the COINPASSUP close-up, and t12open comes from the coin
	/// check in AButton_Pass_Open12.
	/// </summary>
	public void AAACoinpass()
	{ 
		if(t12open == 1)	{ wallNo = "COINPASSOPEN"; }
		else 				{ wallNo = "COINPASSUP"; }
		Display();
	}
    public void AAAKaidan() { wallNo = "KAIDAN"; Display(); }
    public void AAAKaidankey() { wallNo = "KAIDANKEY"; Display(); }
    public void AAAEsa() { wallNo = "ESA"; Display(); }
    public void AAAAsiato() { wallNo = "ASIATO"; Display(); }
    /// <summary>
    /// There is no Display call here; the fade moves KAIDAN to NIKAI at its peak, and nikai_In 1
    /// makes Back from NIKAI return to KAIDAN.
    /// </summary>
    public void AAAKaidanNobori() { AAAFADE_0(); nikai_In = 1; }
    public void AAADoubutubook() { wallNo = "DOUBUTUBOOK"; Display(); }
	
	/// <summary>
	/// Open view once t13open is 1.
	/// </summary>
	public void AAASeizapass()
	{
		if(t13open == 1)	{ wallNo = "SEIZAPASSOPEN"; }
		else 				{ wallNo = "SEIZAPASS"; }
		Display(); 
	}

    public void AAASeizapassup() { wallNo = "SEIZAPASSUP"; Display(); }
    public void AAACbook() { wallNo = "CBOOK"; Display(); }
	
	/// <summary>
	/// Needs haveItem7. It sets kakure_In, which unlocks the chance to solve AButton_Pass_Open8.
	/// </summary>
	public void AAACbookup()
	{
		if(conect2.GetComponent<ItemManager>().haveItem7 == 1) 
		{ 
		audioSource.PlayOneShot(book_Oto); 
		wallNo = "CBOOKUP"; 
		kakure_In = 1; 
		}
		Display();
	}
	
    public void AAAPhoto() { wallNo = "PHOTO"; Display(); }
    public void AAAKakure() { wallNo = "KAKURE"; Display(); }
	
	public void AAAKakureopen(){wallNo="KAKUREOPEN"; Display(); }
	/// <summary>
	/// Plays the sound only; the view is not changed.
	/// </summary>
	public void AAANekokoe(){ audioSource.PlayOneShot(neko_Oto); }
	/// <summary>
	/// Needs fire_In to reveal KAKURE2.
	/// </summary>
	public void AAAKakure2()
	{ 
		if(conect2.GetComponent<ItemManager>().fire_In == 1) { wallNo = "KAKURE2"; }
		Display(); 
	}
    public void AAAKakure2open() { wallNo = "KAKURE2OPEN"; Display(); }
    public void AAANikai1() { wallNo = "NIKAI1"; Display(); }
    public void AAANikai2() { wallNo = "NIKAI2"; Display(); }

    /// <summary>
    /// Moon sparkle chain, with times counted from the tap in AAATuki: TUKI_1 at 1 s, TUKI_2 to
    /// TUKI_7 at 2 s to 7 s, and TUKI_8 at 8.5 s. Each step schedules the next only while wallNo is
    /// still TUKI. Leaving stops the chain after the step already scheduled runs, and Update keeps
    /// the sparkles at x 2000 anyway.
    /// </summary>
    void TUKI_1()
	{	
		PKira1_Go.SetActive(true);
		if(wallNo == "TUKI") { Invoke("TUKI_2",1); }
		
	}
	void TUKI_2()
	{
		PKira1_Go.SetActive(false);
		PKira4_Go.SetActive(true);	
		if(wallNo == "TUKI") { Invoke("TUKI_3",1); }	
	}
	void TUKI_3()
	{
		PKira4_Go.SetActive(false);
		PKira1_Go.SetActive(true);
		if(wallNo == "TUKI") { Invoke("TUKI_4",1); }
	}
	void TUKI_4()
	{
		PKira1_Go.SetActive(false);
		PKira4_Go.SetActive(true);
		if(wallNo == "TUKI") { Invoke("TUKI_5",1); }
	}
	void TUKI_5()
	{
		PKira4_Go.SetActive(false);
		PKira2_Go.SetActive(true);
		if(wallNo == "TUKI") { Invoke("TUKI_6",1); }
	}
	void TUKI_6()
	{
		PKira2_Go.SetActive(false);
		PKira3_Go.SetActive(true);
		if(wallNo == "TUKI") { Invoke("TUKI_7",1); }
	}
	void TUKI_7()
	{	
		PKira3_Go.SetActive(false);
		// The longer 1.5 s pause before the sequence ends.
		if(wallNo == "TUKI") { Invoke("TUKI_8",1.5f); }
	}
	/// <summary>
	/// Hides all sparkles, lifts NoBack_In and returns to the ladder-top view. It runs only if the
	/// player stayed on TUKI through TUKI_7.
	/// </summary>
	void TUKI_8()
	{
		PKira1_Go.SetActive(false);
		PKira2_Go.SetActive(false);
		PKira3_Go.SetActive(false);
		PKira4_Go.SetActive(false);	
		NoBack_In = 0;	
		wallNo="HASIGOUEOPEN2";	
		Display();
	}

    /// <summary>
    /// Maps each view key to a position of move on a grid. x is 0 for the eight wall views and
    /// steps by -700 per view along a row. Each wall has its own y: WALL_FRONT 0, WALL_RIGHT 716,
    /// WALL_BACK 1316, WALL_LEFT 1916, NWALL_FRONT 2516, NWALL_RIGHT 3116, NWALL_BACK 3716,
    /// NWALL_LEFT 4316. For example, ISU1 is the sixth view in the y 0 row, so it sits at (-4200,
    /// 0). A key not listed leaves move where it is.
    /// </summary>
    void Display()
    {
        switch (wallNo)
        {
            case "SHELF": move.transform.localPosition = new Vector3(-700, 0, 0); break;
            case "DESK": move.transform.localPosition = new Vector3(-1400, 0, 0); break;
            case "ROMAPASS": move.transform.localPosition = new Vector3(-2100, 0, 0); break;
            case "ROMAPASSUP": move.transform.localPosition = new Vector3(-2800, 0, 0); break;
            case "ROMAPASSOPEN": move.transform.localPosition = new Vector3(-3500, 0, 0); break;
            case "ISU1": move.transform.localPosition = new Vector3(-4200, 0, 0); break;
            case "ISU2": move.transform.localPosition = new Vector3(-4900, 0, 0); break;
            case "ISU3": move.transform.localPosition = new Vector3(-5600, 0, 0); break;
            case "ISU4": move.transform.localPosition = new Vector3(-6300, 0, 0); break;
            case "ISUPASS": move.transform.localPosition = new Vector3(-7000, 0, 0); break;
            case "ISUPASSUP": move.transform.localPosition = new Vector3(-7700, 0, 0); break;
            case "ISUPASSOPEN": move.transform.localPosition = new Vector3(-8400, 0, 0); break;
            case "SOFA": move.transform.localPosition = new Vector3(-9100, 0, 0); break;
            case "KANAGU": move.transform.localPosition = new Vector3(-9800, 0, 0); break;
            case "KANAGUNEZI": move.transform.localPosition = new Vector3(-10500, 0, 0); break;

            // Views in the NWALL_FRONT row, y 2516; HASIGOUEOPEN2 is fifteenth, so it sits at x
            // -10500.
            case "NEKOPASS": move.transform.localPosition = new Vector3(-700, 2516, 0); break;
            case "NEKOPASSUP": move.transform.localPosition = new Vector3(-1400, 2516, 0); break;
            case "NEKOPASSOPEN": move.transform.localPosition = new Vector3(-2100, 2516, 0); break;
            case "HASIGO": move.transform.localPosition = new Vector3(-2800, 2516, 0); break;
            case "HASIGOUE": move.transform.localPosition = new Vector3(-3500, 2516, 0); break;
            case "NIDAN": move.transform.localPosition = new Vector3(-4200, 2516, 0); break;
            case "NIDAN2": move.transform.localPosition = new Vector3(-4900, 2516, 0); break;
            case "NIDAN2UP": move.transform.localPosition = new Vector3(-5600, 2516, 0); break;
            case "NIDAN2OPEN": move.transform.localPosition = new Vector3(-6300, 2516, 0); break;
            case "HOSI": move.transform.localPosition = new Vector3(-7000, 2516, 0); break;
            case "HOSINASI": move.transform.localPosition = new Vector3(-7700, 2516, 0); break;
            case "HASIGO2": move.transform.localPosition = new Vector3(-8400, 2516, 0); break;
            case "HASIGOUEOPEN": move.transform.localPosition = new Vector3(-9100,2516, 0); break;
            case "HASIGOUEOPEN1": move.transform.localPosition = new Vector3(-9800, 2516, 0); break;
            case "HASIGOUEOPEN2": move.transform.localPosition = new Vector3(-10500, 2516, 0); break;

            // Views in the WALL_RIGHT row, y 716.
            case "EPASS": move.transform.localPosition = new Vector3(-700, 716, 0); break;
            case "EPASSOPEN": move.transform.localPosition = new Vector3(-1400, 716, 0); break;
            case "DONATU1": move.transform.localPosition = new Vector3(-2100, 716, 0); break;
            case "DONATU2": move.transform.localPosition = new Vector3(-2800, 716, 0); break;
            case "DONATU3": move.transform.localPosition = new Vector3(-3500, 716, 0); break;
            case "DONATU4": move.transform.localPosition = new Vector3(-4200, 716, 0); break;
            case "DONATUPASS": move.transform.localPosition = new Vector3(-4900, 716, 0); break;
            case "DONATUPASSUP": move.transform.localPosition = new Vector3(-5600, 716, 0); break;
            case "DONATUPASSOPEN": move.transform.localPosition = new Vector3(-6300, 716, 0); break;
            case "BOOK": move.transform.localPosition = new Vector3(-7000, 716, 0); break;
            case "BOOKPASS": move.transform.localPosition = new Vector3(-7700, 716, 0); break;
            case "BOOKPASSUP": move.transform.localPosition = new Vector3(-8400, 716, 0); break;
            case "BOOKPASSOPEN": move.transform.localPosition = new Vector3(-9100, 716, 0); break;
            case "YUKADESK": move.transform.localPosition = new Vector3(-9800, 716, 0); break;
            case "PANELBOX": move.transform.localPosition = new Vector3(-10500, 716, 0); break;
            case "PANELBOXOPEN": move.transform.localPosition = new Vector3(-11200, 716, 0); break;
            case "E2": move.transform.localPosition = new Vector3(-11900, 716, 0); break;
            case "E2OPEN": move.transform.localPosition = new Vector3(-12600, 716, 0); break;
            case "ENEZI": move.transform.localPosition = new Vector3(-13300, 716, 0); break;
            case "2_10": move.transform.localPosition = new Vector3(-14000, 716, 0); break;

            // Views in the NWALL_RIGHT row, y 3116; TUKI is first, at x -700.
            case "TUKI": move.transform.localPosition = new Vector3(-700, 3116, 0); break;
            case "COINPASSUP": move.transform.localPosition = new Vector3(-1400, 3116, 0); break;
            case "COINPASSOPEN": move.transform.localPosition = new Vector3(-2100, 3116, 0); break;
            case "KAIDAN": move.transform.localPosition = new Vector3(-2800, 3116, 0); break;
            case "KAIDANKEY": move.transform.localPosition = new Vector3(-3500, 3116, 0); break;
            case "ESA": move.transform.localPosition = new Vector3(-4200, 3116, 0); break;
            case "ASIATO": move.transform.localPosition = new Vector3(-4900, 3116, 0); break;
            case "DOUBUTUBOOK": move.transform.localPosition = new Vector3(-5600, 3116, 0); break;
            case "SEIZAPASS": move.transform.localPosition = new Vector3(-6300, 3116, 0); break;
            case "SEIZAPASSUP": move.transform.localPosition = new Vector3(-7000, 3116, 0); break;
            case "SEIZAPASSOPEN": move.transform.localPosition = new Vector3(-7700, 3116, 0); break;
            case "CBOOK": move.transform.localPosition = new Vector3(-8400, 3116, 0); break;
            case "CBOOKUP": move.transform.localPosition = new Vector3(-9100, 3116, 0); break;
            case "PHOTO": move.transform.localPosition = new Vector3(-9800, 3116, 0); break;
            case "22_16": move.transform.localPosition = new Vector3(-10500, 3116, 0); break;

            // Views in the WALL_BACK row, y 1316.
            case "TORANPU": move.transform.localPosition = new Vector3(-700, 1316, 0); break;
            case "TORANPUPASS": move.transform.localPosition = new Vector3(-1400, 1316, 0); break;
            case "TORANPUPASSUP": move.transform.localPosition = new Vector3(-2100, 1316, 0); break;
            case "TORANPUPASSOPEN": move.transform.localPosition = new Vector3(-2800, 1316, 0); break;
            case "TUKIPASS": move.transform.localPosition = new Vector3(-3500,1316, 0); break;
            case "TUKIPASSUP": move.transform.localPosition = new Vector3(-4200, 1316, 0); break;
            case "TUKIPASSOPEN": move.transform.localPosition = new Vector3(-4900,1316, 0); break;
            case "WINEPASS": move.transform.localPosition = new Vector3(-5600,1316, 0); break;
            case "WINEPASSOPEN": move.transform.localPosition = new Vector3(-6300, 1316, 0); break;
            case "WINE1": move.transform.localPosition = new Vector3(-7000,1316, 0); break;
            case "WINE2": move.transform.localPosition = new Vector3(-7700,1316, 0); break;
            case "WINE3": move.transform.localPosition = new Vector3(-8400, 1316, 0); break;
            case "WINE4": move.transform.localPosition = new Vector3(-9100, 1316, 0); break;
            case "WINE5": move.transform.localPosition = new Vector3(-9800, 1316, 0); break;
            case "ITAHAKO": move.transform.localPosition = new Vector3(-10500, 1316, 0); break;
            case "ITAHAKOOPEN": move.transform.localPosition = new Vector3(-11200, 1316, 0); break;
            case "NIKAI": move.transform.localPosition = new Vector3(-11900, 1316, 0); break;
            case "NIKAI1": move.transform.localPosition = new Vector3(-12600, 1316, 0); break;
            case "NIKAI2": move.transform.localPosition = new Vector3(-13300, 1316, 0); break;
            case "3_21": move.transform.localPosition = new Vector3(-14000, 1316, 0); break;
            
            // Views in the NWALL_BACK row, y 3716.
            case "KAKURE": move.transform.localPosition = new Vector3(-700,3716, 0); break;
            case "KAKUREOPEN": move.transform.localPosition = new Vector3(-1400, 3716, 0); break;
            case "KAKURE2": move.transform.localPosition = new Vector3(-2100, 3716, 0); break;
            case "KAKURE2OPEN": move.transform.localPosition = new Vector3(-2800, 3716, 0); break;
            case "23_6": move.transform.localPosition = new Vector3(-3500, 3716, 0); break;
            case "23_7": move.transform.localPosition = new Vector3(-4200, 3716, 0); break;
            case "23_8": move.transform.localPosition = new Vector3(-4900, 3716, 0); break;
            case "23_9": move.transform.localPosition = new Vector3(-5600, 3716, 0); break;
            case "23_10": move.transform.localPosition = new Vector3(-6300, 3716, 0); break;
            case "23_11": move.transform.localPosition = new Vector3(-7000, 3716, 0); break;
            case "23_12": move.transform.localPosition = new Vector3(-7700, 3716, 0); break;
            case "23_13": move.transform.localPosition = new Vector3(-8400, 3716, 0); break;
            case "23_14": move.transform.localPosition = new Vector3(-9100, 3716, 0); break;
            case "23_15": move.transform.localPosition = new Vector3(-9800, 3716, 0); break;
            case "23_16": move.transform.localPosition = new Vector3(-10500, 3716, 0); break;

            // Views in the WALL_LEFT row, y 1916.
            case "EGUN": move.transform.localPosition = new Vector3(-700, 1916, 0); break;
            case "EGUN1": move.transform.localPosition = new Vector3(-1400, 1916, 0); break;
            case "EGUN2": move.transform.localPosition = new Vector3(-2100, 1916, 0); break;
            case "EGUN3": move.transform.localPosition = new Vector3(-2800, 1916, 0); break;
            case "EGUN4": move.transform.localPosition = new Vector3(-3500, 1916, 0); break;
            case "EGUN5": move.transform.localPosition = new Vector3(-4200, 1916, 0); break;
            case "YOKONAGA": move.transform.localPosition = new Vector3(-4900, 1916, 0); break;
            case "EGUNPASS": move.transform.localPosition = new Vector3(-5600, 1916, 0); break;
            case "EGUNPASSUP": move.transform.localPosition = new Vector3(-6300, 1916, 0); break;
            case "EGUNPASSOPEN": move.transform.localPosition = new Vector3(-7000, 1916, 0); break;
            case "KABETANA": move.transform.localPosition = new Vector3(-7700, 1916, 0); break;
            case "DOUBUTUPASS": move.transform.localPosition = new Vector3(-8400, 1916, 0); break;
            case "DOUBUTUPASSUP": move.transform.localPosition = new Vector3(-9100, 1916, 0); break;
            case "DOUBUTUPASSOPEN": move.transform.localPosition = new Vector3(-9800, 1916, 0); break;
            case "COINE": move.transform.localPosition = new Vector3(-10500, 1916, 0); break;
            case "COINEUP": move.transform.localPosition = new Vector3(-11200, 1916, 0); break;
            case "COINEOPEN": move.transform.localPosition = new Vector3(-11900, 1916, 0); break;
            case "SEIZA": move.transform.localPosition = new Vector3(-12600, 1916, 0); break;
            case "4_20": move.transform.localPosition = new Vector3(-13300, 1916, 0); break;
            case "4_21": move.transform.localPosition = new Vector3(-14000, 1916, 0); break;

            // Views in the NWALL_LEFT row, y 4316.
            case "24_2": move.transform.localPosition = new Vector3(-700, 4316, 0); break;
            case "24_3": move.transform.localPosition = new Vector3(-1400, 4316, 0); break;
            case "24_4": move.transform.localPosition = new Vector3(-2100, 4316, 0); break;
            case "24_5": move.transform.localPosition = new Vector3(-2800, 4316, 0); break;
            case "24_6": move.transform.localPosition = new Vector3(-3500, 4316, 0); break;
            case "24_7": move.transform.localPosition = new Vector3(-4200, 4316, 0); break;
            case "24_8": move.transform.localPosition = new Vector3(-4900, 4316, 0); break;
            case "24_9": move.transform.localPosition = new Vector3(-5600, 4316, 0); break;
            case "24_10": move.transform.localPosition = new Vector3(-6300, 4316, 0); break;
            case "24_11": move.transform.localPosition = new Vector3(-7000, 4316, 0); break;
            case "24_12": move.transform.localPosition = new Vector3(-7700, 4316, 0); break;
            case "24_13": move.transform.localPosition = new Vector3(-8400, 4316, 0); break;
            case "24_14": move.transform.localPosition = new Vector3(-9100, 4316, 0); break;
            case "24_15": move.transform.localPosition = new Vector3(-9800, 4316, 0); break;
            case "24_16": move.transform.localPosition = new Vector3(-10500, 4316, 0); break;

            // The eight wall views sit at x 0 on their rows; left and right rotate among them in
            // PushButtonRight and PushButtonLeft.
            case "WALL_FRONT": move.transform.localPosition = new Vector3(0, 0, 0); break;
            case "WALL_RIGHT": move.transform.localPosition = new Vector3(0, 716, 0); break;
            case "WALL_BACK": move.transform.localPosition = new Vector3(0, 1316, 0); break;
            case "WALL_LEFT": move.transform.localPosition = new Vector3(0, 1916, 0); break;

            case "NWALL_FRONT": move.transform.localPosition = new Vector3(0, 2516, 0); break;
            case "NWALL_RIGHT": move.transform.localPosition = new Vector3(0, 3116, 0); break;
            case "NWALL_BACK": move.transform.localPosition = new Vector3(0, 3716, 0); break;
            case "NWALL_LEFT": move.transform.localPosition = new Vector3(0, 4316, 0); break;
        }
    }

    /// <summary>
    /// Maps each close-up to its parent view through one if-else chain, then redraws. The first
    /// matching branch wins. For example, an empty wallNo matches the second branch and goes to
    /// WALL_RIGHT. DESK goes to WALL_RIGHT unless Back2_In is 1, in which case it goes to
    /// WALL_FRONT and clears the flag. NIKAI returns to HASIGO2 or KAIDAN by nikai_In, and HOSI
    /// goes to WINEPASSOPEN.
    /// </summary>
    public void PushButtonBack()
    {
        // Clearing the entered code value first means a value left from one lock cannot meet a
        // later AButton_Pass_Open check.
        conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        // Branch order matters wherever a key appears twice. DESK, KAIDAN and SOFA are tested with
        // Back2_In 0 before 1. The wall views and any unlisted key match nothing, so wallNo stays
        // unchanged.
        if (wallNo == "1_2" || wallNo == "HASIGO2") { wallNo = "WALL_FRONT"; }//popupから開けた場合
        else if (wallNo == "ISUPASS" || wallNo == "ISUPASSOPEN" || wallNo == "") { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "DESK" && Back2_In == 0) { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "DESK" && Back2_In == 1) { wallNo = "WALL_FRONT"; Back2_In = 0; }
        else if (wallNo == "KAIDAN" && Back2_In == 0) { wallNo = "WALL_BACK"; }
        else if (wallNo == "KAIDAN" && Back2_In == 1) { wallNo = "WALL_LEFT"; Back2_In = 0; }
        else if (wallNo == "SOFA" && Back2_In == 0) { wallNo = "WALL_BACK"; }
        else if (wallNo == "SOFA" && Back2_In == 1) { wallNo = "WALL_RIGHT"; Back2_In = 0; }
        else if (wallNo == "SHELF" || wallNo == "YUKADESK") { wallNo = "WALL_LEFT"; }
        else if (wallNo == "ROMAPASS" || wallNo == "ROMAPASSOPEN" || wallNo == "ISU1"
            || wallNo == "ISU2" || wallNo == "ISU3" || wallNo == "ISU4"
            || wallNo == "DONATU1" || wallNo == "DONATU2" || wallNo == "DONATU3" || wallNo == "DONATU4"
            || wallNo == "TORANPU") { wallNo = "DESK"; }
        else if (wallNo == "ROMAPASSUP" || wallNo == "") { wallNo = "ROMAPASS"; }
        else if (wallNo == "ISUPASSUP" || wallNo == "") { wallNo = "ISUPASS"; }
        else if (wallNo == "KANAGU" || wallNo == "EPASS" || wallNo == "EPASSOPEN"
            || wallNo == "BOOKPASSOPEN" || wallNo == "BOOKPASS" || wallNo == "E2"
            || wallNo == "E2OPEN" || wallNo == "TUKIPASS" || wallNo == "TUKIPASSOPEN"
            || wallNo == "ITAHAKO" || wallNo == "ITAHAKOOPEN") { wallNo = "SOFA"; }
        else if (wallNo == "DONATUPASS" || wallNo == "DONATUPASSOPEN" || wallNo == "") { wallNo = "EPASSOPEN"; }
        else if (wallNo == "" || wallNo == "DONATUPASSUP" || wallNo == "") { wallNo = "DONATUPASS"; }
        else if (wallNo == "" || wallNo == "BOOK" || wallNo == "") { wallNo = "ISUPASSOPEN"; }
        else if (wallNo == "" || wallNo == "BOOKPASSUP" || wallNo == "") { wallNo = "BOOKPASS"; }
        else if (wallNo == "WINEPASS" || wallNo == "WINEPASSOPEN" || wallNo == "PANELBOX" || wallNo == "ESA" || wallNo == "PANELBOXOPEN") { wallNo = "YUKADESK"; }
        else if (wallNo == "" || wallNo == "ENEZI" || wallNo == "") { wallNo = "E2"; }
        else if (wallNo == "" || wallNo == "KANAGUNEZI" || wallNo == "") { wallNo = "KANAGU"; }
        else if (wallNo == "" || wallNo == "TORANPUPASS" || wallNo == "TORANPUPASSOPEN") { wallNo = "E2OPEN"; }
        else if (wallNo == "" || wallNo == "TORANPUPASSUP" || wallNo == "") { wallNo = "TORANPUPASS"; }
        else if (wallNo == "" || wallNo == "TUKIPASSUP" || wallNo == "") { wallNo = "TUKIPASS"; }
        else if (wallNo == "WINE1" || wallNo == "WINE2" || wallNo == "WINE3" || wallNo == "WINE4" || wallNo == "WINE5") { wallNo = "WINEPASS"; }
        else if (wallNo == "NIKAI1" || wallNo == "NIKAI2" || wallNo == "YOKONAGA" || wallNo == "COINE" || wallNo == "COINEOPEN" || wallNo == "HASIGO") { wallNo = "NIKAI"; }
        else if (wallNo == "EGUN" || wallNo == "NEKOPASS" || wallNo == "NEKOPASSOPEN" || wallNo == "KAKURE" || wallNo == "KAKUREOPEN") { wallNo = "NIKAI1"; }
        else if (wallNo == "KABETANA" || wallNo == "NIDAN" || wallNo == "") { wallNo = "NIKAI2"; }
        else if (wallNo == "EGUN1" || wallNo == "EGUN2" || wallNo == "EGUN3" || wallNo == "EGUN4" || wallNo == "EGUN5") { wallNo = "EGUN"; }
        else if (wallNo == "EGUNPASS" || wallNo == "EGUNPASSOPEN" || wallNo == "DOUBUTUBOOK") { wallNo = "YOKONAGA"; }
        else if (wallNo == "" || wallNo == "EGUNPASSUP" || wallNo == "") { wallNo = "EGUNPASS"; }
        else if (wallNo == "" || wallNo == "DOUBUTUPASS" || wallNo == "DOUBUTUPASSOPEN" || wallNo == "SEIZAPASS" || wallNo == "SEIZAPASSOPEN" || wallNo == "PHOTO") { wallNo = "KABETANA"; }
        else if (wallNo == "" || wallNo == "DOUBUTUPASSUP" || wallNo == "") { wallNo = "DOUBUTUPASS"; }
        else if (wallNo == "" || wallNo == "COINEUP" || wallNo == "") { wallNo = "COINE"; }
        else if (wallNo == "" || wallNo == "SEIZA" || wallNo == "") { wallNo = "COINEOPEN"; }
        else if (wallNo == "" || wallNo == "" || wallNo == "NEKOPASSUP") { wallNo = "NEKOPASS"; }
        else if (wallNo == "" || wallNo == "" || wallNo == "HASIGOUE") { wallNo = "HASIGO"; }
        else if (wallNo == "COINPASSUP" || wallNo == "COINPASSOPEN" || wallNo == "NIDAN2OPEN" || wallNo == "NIDAN2UP") { wallNo = "NIDAN"; }
        else if (wallNo == "" || wallNo == "HOSI" || wallNo == "HOSINASI") { wallNo = "WINEPASSOPEN"; }
        else if (wallNo == "NIKAI" && nikai_In == 0) { wallNo = "HASIGO2"; }
        else if (wallNo == "NIKAI" && nikai_In == 1) { wallNo = "KAIDAN"; }
        else if (wallNo == "HASIGOUEOPEN1" || wallNo == "" || wallNo == "") { wallNo = "HASIGOUE"; }
        else if (wallNo == "HASIGOUEOPEN2" || wallNo == "" || wallNo == "") { wallNo = "HASIGO"; }
        else if (wallNo == "TUKI" || wallNo == "" || wallNo == "") { wallNo = "HASIGOUEOPEN2";
        // Leaving the moon view also hides the sparkles directly, since a pending TUKI step may
        // still fire once before the chain sees the changed wallNo.
        PKira1_Go.SetActive(false);
        PKira2_Go.SetActive(false);
        PKira3_Go.SetActive(false);
        PKira4_Go.SetActive(false); }
        else if (wallNo == "KAIDANKEY" || wallNo == "ASIATO" || wallNo == "") { wallNo = "KAIDAN";  }
        else if (wallNo == "" || wallNo == "SEIZAPASSUP" || wallNo == "") { wallNo = "SEIZAPASS"; }
        else if (wallNo == "" || wallNo == "CBOOK" || wallNo == "CBOOKUP") { wallNo = "ISUPASSOPEN"; }
        else if (wallNo == "" || wallNo == "KAKURE2" || wallNo == "KAKURE2OPEN") { wallNo = "ASIATO"; }
        // Runs even when no branch matched, just reapplying the current position.
        Display();
    }

    /// <summary>
    /// Unlocks only when ButtonPassManager reports buttonNo 1 and the lock is still closed. The
    /// view key changes at once, but the slide is deferred 0.18 s by Invoke so the unlock sound
    /// starts first. The other AButton_Pass_Open methods follow this pattern with different codes
    /// and prerequisites.
    /// </summary>
    public void AButton_Pass_Open1()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t1open == 0) {
            // wallNo is already ROMAPASSOPEN during the 0.18 s delay, so Update positions the back
            // button for the new view before move slides.
            wallNo = "ROMAPASSOPEN"; Invoke("Display", 0.18f);  // isu3d を移動
            audioSource.PlayOneShot(unlock);
            // Latching the flag makes the check fail on later taps, and ARomapass shows the open
            // view from now on.
            t1open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Code value 1 opens the chair lock, and t2open set here is a prerequisite for
    /// AButton_Pass_Open5.
    /// </summary>
    public void AButton_Pass_Open2()
    {
		if(conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t2open == 0) {
                wallNo = "ISUPASSOPEN"; Invoke("Display",0.18f);  // isu3d を移動
                audioSource.PlayOneShot(unlock);
                t2open = 1;			//一度開けたら開いている形
				conect3.GetComponent<ButtonPassManager>().buttonNo=0;
		}
	}
    public void AButton_Pass_Open3()
    {
        // Also requires yogore_In from ItemManager; without it, the correct code value does
        // nothing.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t3open == 0 && conect2.GetComponent<ItemManager>().yogore_In == 1)
        {
            wallNo = "EPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t3open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open4()
    {
        // Code value 1 with no other prerequisite.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t4open == 0)
        {
            wallNo = "DONATUPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t4open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open5()
    {
        // Requires t2open, so this lock can only be opened after AButton_Pass_Open2 succeeds.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t5open == 0 && t2open == 1) {
            wallNo = "BOOKPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t5open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open6()
    {
        // Code value 6 with no other prerequisite.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t6open == 0) {
            wallNo = "TORANPUPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t6open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open7()
    {
        // Requires nezi_In as well as code value 6.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t7open == 0 && conect2.GetComponent<ItemManager>().nezi_In == 1) {
            wallNo = "TUKIPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t7open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open8()
    {
        // Requires kakure_In, which only AAACbookup sets.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t8open == 0 && kakure_In == 1) {
            wallNo = "WINEPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t8open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open9()
    {
        // The only lock here that takes code value 5.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 5 && t9open == 0) {
            wallNo = "EGUNPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t9open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open10()
    {
        // Requires rakugaki_In from ItemManager.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t10open == 0 && conect2.GetComponent<ItemManager>().rakugaki_In == 1) {
            wallNo = "DOUBUTUPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t10open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open11()
    {
        // Requires cat_In, set at the end of the feeding sequence.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t11open == 0 && cat_In == 1) {
            wallNo = "NEKOPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t11open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    /// <summary>
    /// This lock ignores buttonNo and checks the first three Coin_In slots instead. The slots must
    /// hold exactly 3, 2 and 1; for example, 1, 2, 3 fails. On success, t12open also makes Update
    /// show Coin_Go.
    /// </summary>
    public void AButton_Pass_Open12()
    {
        if (conect2.GetComponent<ItemManager>().Coin_In[0] == 3 && conect2.GetComponent<ItemManager>().Coin_In[1] == 2 &&
        conect2.GetComponent<ItemManager>().Coin_In[2] == 1 && t12open == 0) {
            wallNo = "COINPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t12open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }
    public void AButton_Pass_Open13()
    {
        // Requires seiza_In, raised when the moon sequence starts.
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t13open == 0 && seiza_In == 1) {
            wallNo = "SEIZAPASSOPEN"; Invoke("Display", 0.18f);   // isu3d を移動
            audioSource.PlayOneShot(unlock);
            t13open = 1;			//一度開けたら開いている形
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Clears every persisted puzzle flag, and the next Update writes these zeros to PlayerPrefs.
    /// door, nikai_In, Back2_In, BGM_In and ItemManager state are left as they are.
    /// </summary>
    public void All()
    {
        t1open = 0;//鍵開
        t2open = 0;//鍵開
        t3open = 0;//鍵開
        t4open = 0;//鍵開
        t5open = 0;//鍵開
        t6open = 0;//鍵開
        t7open = 0;//鍵開
        t8open = 0;//鍵開
        t9open = 0;//鍵開
        t10open = 0;//鍵開
        t11open = 0;//鍵開
        t12open = 0;//鍵開
        t13open = 0;//鍵開
        t14open = 0;//鍵開
        t15open = 0;//鍵開
        t16open = 0;//鍵開
        t17open = 0;//鍵開
        t18open = 0;//鍵開
        t19open = 0;//鍵開
        t20open = 0;//鍵開
        t21open = 0;//鍵開
        t22open = 0;//鍵開
        t23open = 0;//鍵開
        t24open = 0;//鍵開
        t25open = 0;//鍵開
        kakure_In = 0;//隠れ
        nankin_In = 0;//南京
        cat_In = 0;//猫
        seiza_In = 0;//星座
    }

    void Start()
    {
        // Only a stored 1 sets a flag; any other stored value leaves the field at its serialized
        // value.
        if (PlayerPrefs.GetInt("KEY_T1OPEN", 0) == 1) { t1open = 1; }
        if (PlayerPrefs.GetInt("KEY_T2OPEN", 0) == 1) { t2open = 1; }
        if (PlayerPrefs.GetInt("KEY_T3OPEN", 0) == 1) { t3open = 1; }
        if (PlayerPrefs.GetInt("KEY_T4OPEN", 0) == 1) { t4open = 1; }
        if (PlayerPrefs.GetInt("KEY_T5OPEN", 0) == 1) { t5open = 1; }
        if (PlayerPrefs.GetInt("KEY_T6OPEN", 0) == 1) { t6open = 1; }
        if (PlayerPrefs.GetInt("KEY_T7OPEN", 0) == 1) { t7open = 1; }
        if (PlayerPrefs.GetInt("KEY_T8OPEN", 0) == 1) { t8open = 1; }
        if (PlayerPrefs.GetInt("KEY_T9OPEN", 0) == 1) { t9open = 1; }
        if (PlayerPrefs.GetInt("KEY_T10OPEN", 0) == 1) { t10open = 1; }
        if (PlayerPrefs.GetInt("KEY_T11OPEN", 0) == 1) { t11open = 1; }
        if (PlayerPrefs.GetInt("KEY_T12OPEN", 0) == 1) { t12open = 1; }
        if (PlayerPrefs.GetInt("KEY_T13OPEN", 0) == 1) { t13open = 1; }
        if (PlayerPrefs.GetInt("KEY_T14OPEN", 0) == 1) { t14open = 1; }
        if (PlayerPrefs.GetInt("KEY_T15OPEN", 0) == 1) { t15open = 1; }
        if (PlayerPrefs.GetInt("KEY_T16OPEN", 0) == 1) { t16open = 1; }
        if (PlayerPrefs.GetInt("KEY_T17OPEN", 0) == 1) { t17open = 1; }
        if (PlayerPrefs.GetInt("KEY_T18OPEN", 0) == 1) { t18open = 1; }
        if (PlayerPrefs.GetInt("KEY_T19OPEN", 0) == 1) { t19open = 1; }
        if (PlayerPrefs.GetInt("KEY_T20OPEN", 0) == 1) { t20open = 1; }
        if (PlayerPrefs.GetInt("KEY_T21OPEN", 0) == 1) { t21open = 1; }
        if (PlayerPrefs.GetInt("KEY_T22OPEN", 0) == 1) { t22open = 1; }
        if (PlayerPrefs.GetInt("KEY_T23OPEN", 0) == 1) { t23open = 1; }
        if (PlayerPrefs.GetInt("KEY_T24OPEN", 0) == 1) { t24open = 1; }
        if (PlayerPrefs.GetInt("KEY_T25OPEN", 0) == 1) { t25open = 1; }
        if (PlayerPrefs.GetInt("KEY_KAKURE", 0) == 1) { kakure_In = 1; }
        if (PlayerPrefs.GetInt("KEY_NANKIN", 0) == 1) { nankin_In = 1; }
        if (PlayerPrefs.GetInt("KEY_CAT", 0) == 1) { cat_In = 1; }
        if (PlayerPrefs.GetInt("KEY_SEIZA", 0) == 1) { seiza_In = 1; }

        // References are fetched after the flags load, so Display and the later handlers can use
        // them.
        audioSource = gameObject.GetComponent<AudioSource>();
        conect = GameObject.Find("SikakeManager");
        conect2 = GameObject.Find("ItemManager");
        conect3 = GameObject.Find("ButtonPassManager");
        // Each start shows WALL_FRONT, whatever view was last open.
        wallNo = "WALL_FRONT";
        Display();

        // Restores the food objects for a saved game in which the cat was already fed.
        if (cat_In == 1) { esa_Go.SetActive(true); esaHiki_Go.SetActive(true); }
        else { esa_Go.SetActive(false); esaHiki_Go.SetActive(false); }

    }

    // Update is called once per frame
    void Update()
    {
        // Update runs every frame. It places the moon and sparkles, saves the flags, and sets the
        // back button's x: 0 on the eight wall views, -1000 on NIKAI, -500 elsewhere. It then sets
        // music, No_Back and props from the flags. Here the moon and sparkles sit at x 0 only on
        // TUKI and at x 2000 otherwise.
        if (wallNo == "TUKI") { PMoon_Go.transform.localPosition = new Vector3(0, 312, 0);
            PKira1_Go.transform.localPosition = new Vector3(0, 312, 0);
            PKira2_Go.transform.localPosition = new Vector3(0, 312, 0);
            PKira3_Go.transform.localPosition = new Vector3(0, 312, 0);
            PKira4_Go.transform.localPosition = new Vector3(0, 312, 0); }
        else{ PMoon_Go.transform.localPosition = new Vector3(2000, 312, 0); 
            PKira1_Go.transform.localPosition = new Vector3(2000, 312, 0);
            PKira2_Go.transform.localPosition = new Vector3(2000, 312, 0);
            PKira3_Go.transform.localPosition = new Vector3(2000, 312, 0);
            PKira4_Go.transform.localPosition = new Vector3(2000, 312, 0); }

        // Every frame copies these fields to PlayerPrefs, so any change made by the handlers is
        // carried into the next Start without a separate save call.
        PlayerPrefs.SetInt("KEY_T1OPEN", t1open);
        PlayerPrefs.SetInt("KEY_T2OPEN", t2open);
        PlayerPrefs.SetInt("KEY_T3OPEN", t3open);
        PlayerPrefs.SetInt("KEY_T4OPEN", t4open);
        PlayerPrefs.SetInt("KEY_T5OPEN", t5open);
        PlayerPrefs.SetInt("KEY_T6OPEN", t6open);
        PlayerPrefs.SetInt("KEY_T7OPEN", t7open);
        PlayerPrefs.SetInt("KEY_T8OPEN", t8open);
        PlayerPrefs.SetInt("KEY_T9OPEN", t9open);
        PlayerPrefs.SetInt("KEY_T10OPEN", t10open);
        PlayerPrefs.SetInt("KEY_T11OPEN", t11open);
        PlayerPrefs.SetInt("KEY_T12OPEN", t12open);
        PlayerPrefs.SetInt("KEY_T13OPEN", t13open);
        PlayerPrefs.SetInt("KEY_T14OPEN", t14open);
        PlayerPrefs.SetInt("KEY_T15OPEN", t15open);
        PlayerPrefs.SetInt("KEY_T16OPEN", t16open);
        PlayerPrefs.SetInt("KEY_T17OPEN", t17open);
        PlayerPrefs.SetInt("KEY_T18OPEN", t18open);
        PlayerPrefs.SetInt("KEY_T19OPEN", t19open);
        PlayerPrefs.SetInt("KEY_T20OPEN", t20open);
        PlayerPrefs.SetInt("KEY_T21OPEN", t21open);
        PlayerPrefs.SetInt("KEY_T22OPEN", t22open);
        PlayerPrefs.SetInt("KEY_T23OPEN", t23open);
        PlayerPrefs.SetInt("KEY_T24OPEN", t24open);
        PlayerPrefs.SetInt("KEY_T25OPEN", t25open);
        PlayerPrefs.SetInt("KEY_KAKURE", kakure_In);
        PlayerPrefs.SetInt("KEY_NANKIN", nankin_In);
        PlayerPrefs.SetInt("KEY_CAT", cat_In);
        PlayerPrefs.SetInt("KEY_SEIZA", seiza_In);



        //LeftRightBack 戻るボタンのポジション変更
        if (wallNo == "WALL_FRONT" || wallNo == "WALL_RIGHT" || wallNo == "WALL_BACK" || wallNo == "WALL_LEFT"
         || wallNo == "NWALL_FRONT" || wallNo == "NWALL_RIGHT" || wallNo == "NWALL_BACK" || wallNo == "NWALL_LEFT")
        { LeftRightBack.transform.localPosition = new Vector3(0, -170, 0); }
        else if (wallNo == "NIKAI") { LeftRightBack.transform.localPosition = new Vector3(-1000, -170, 0); }
        else { LeftRightBack.transform.localPosition = new Vector3(-500, -170, 0); }

        // One of BGM and BGM2 is always active: BGM when BGM_In is 0, BGM2 otherwise.
        if (BGM_In == 0) { BGM.SetActive(true); }
        else { BGM.SetActive(false); }

        if (BGM_In == 0) { BGM2.SetActive(false); }
        else { BGM2.SetActive(true); }

        // The blocking object stays up while either flag is raised.
        if (NoBack_In == 1 || NoBack2_In == 1) { No_Back.SetActive(true); }
        else { No_Back.SetActive(false); }



        // The coin object follows t12open, so it also appears on load when the saved flag is 1.
        if (t12open == 1) { Coin_Go.SetActive(true); }
        else { Coin_Go.SetActive(false); }


        // The cat objects follow cat_In every frame.
        if (cat_In == 1) { cat1_Go.SetActive(true); cat2_Go.SetActive(true); cat3_Go.SetActive(true); cat4_Go.SetActive(false); }
        else { cat1_Go.SetActive(false); cat2_Go.SetActive(false); cat3_Go.SetActive(false); cat4_Go.SetActive(true); }

        // The Nankin objects follow nankin_In.
        if (nankin_In == 1) { Nankin1_Go.SetActive(true); Nankin2_Go.SetActive(true); }
        else { Nankin1_Go.SetActive(false); Nankin2_Go.SetActive(false); }

        // The wine objects follow t8open.
        if (t8open == 1) { Wine1_Go.SetActive(true); Wine2_Go.SetActive(true); }
        else { Wine1_Go.SetActive(false); Wine2_Go.SetActive(false); }
    }

    /// <summary>
    /// Needs haveItem20 and item frame 10. Food appears at once, the fade starts 1 s later, and
    /// cat_In is set 2 s after that, at 3 s. On the ESA view, the fade peak moves to YUKADESK at
    /// about 1.26 s.
    /// </summary>
    public void AAAEsaoki()//猫えさ
    {
        if (conect2.GetComponent<ItemManager>().haveItem20 == 1 &&
        conect2.GetComponent<ItemManager>().item_Flame_Set == 10)
        {
            NoBack2_In = 1;
            esa_Go.SetActive(true);
            esaHiki_Go.SetActive(true);
            Invoke("ESA_1", 1);
        }
    }
    /// <summary>
    /// The fade raises and then clears NoBack_In by itself; NoBack2_In keeps No_Back shown until
    /// ESA_2.
    /// </summary>
    void ESA_1() { AAAFADE_0();  Invoke("ESA_2", 2);  }
    /// <summary>
    /// Sets cat_In, which Update uses to show the cats and AButton_Pass_Open11 requires.
    /// </summary>
    void ESA_2() { cat_In = 1; NoBack2_In = 0; }//猫座り込み
    /// <summary>
    /// Only arms Back2_In; it takes effect on the next PushButtonBack.
    /// </summary>
    public void AAABack2() { Back2_In = 1; }
    /// <summary>
    /// Does not change wallNo. Display at 0.18 s shows whatever wallNo holds then, and the door
    /// frames follow at 0.38, 0.58, 0.78 and 0.98 s.
    /// </summary>
    public void AButton_Move()
    {
        audioSource.PlayOneShot(open);
        Invoke("MOVE_1", 0.18f);
        
    }
    void MOVE_1(){ Display();  DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[1]; Invoke("MOVE_2",0.2f); audioSource.PlayOneShot(Gi_Oto);    }
    void MOVE_2(){ DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[2]; Invoke("MOVE_3",0.2f);  }
    void MOVE_3(){ DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[3]; Invoke("MOVE_4",0.2f);  }
    void MOVE_4(){ DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[4];  Invoke("MOVE_5",0.2f);  }
    /// <summary>
    /// Ends on frame 5 and leaves it there.
    /// </summary>
    void MOVE_5()
    { DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[5];   }

     /// <summary>
     /// Cycles the sprite 0 to 1 to 2 and back to 0, comparing sprites by reference. If the sprite
     /// is none of these three, it is left unchanged, but the sound still plays.
     /// </summary>
     public void AAPush_Book1_1()
    {
        if(Book1_Go.GetComponent<Image>().sprite == Book1_Sp[0])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[1])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[2];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[2])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        }
        audioSource.PlayOneShot(book_Oto);
    }

    /// <summary>
    /// Another cycle: 0 and 1 swap, and 2 goes to 1, so this button alone cannot reach frame 2.
    /// </summary>
    public void AAPush_Book1_2()
    {
        if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[0])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[1])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[2])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        audioSource.PlayOneShot(book_Oto);
    }


    /// <summary>
    /// The first successful press needs haveItem21 with item frame 1 selected, and only unlocks
    /// (door becomes 1). Each press after that starts the clear fade-out.
    /// </summary>
    public void AApushButton_Door() {
        if (conect2.GetComponent<ItemManager>().haveItem21 == 1 &&
        conect2.GetComponent<ItemManager>().item_Flame_Set == 1 && door == 0)
        {
            door = 1;
            audioSource.PlayOneShot(lastunlock);
        }
        else if (door == 1)
        {
            Clear_fadeout.SetActive(true);
            // CLEAR_Display runs 4.5 s after the press, congratulation at 8.5 s, and OPENURL at
            // 12.5 s.
            Invoke("CLEAR_Display", 4.5f);
        }

    }
    /// <summary>
    /// Setting BGM_In to 1 makes Update switch from BGM to BGM2 on the next frame.
    /// </summary>
    public void CLEAR_Display()
    {
        BGM_In = 1;
        Title_Clear.transform.localPosition = new Vector3(500, 0, 0);
        Clear_fadein.SetActive(true);
        Invoke("congratulation",4);
        audioSource.PlayOneShot(clearsong);

    }

    /// <summary>
    /// Shows the message and schedules the final screen 4 s later.
    /// </summary>
    public void congratulation()
    {
        Congratulation.SetActive(true);
        Invoke("OPENURL",4);
    }

    /// <summary>
    /// Last step of the clear sequence; it only activates the screen object.
    /// </summary>
    public void OPENURL()
    {
        OPENURL_Gamen.SetActive(true);
    }

    /// <summary>
    /// Loads by scene name, so the name must match a scene included in the build.
    /// </summary>
    public void AAPush_Another()
    {
        SceneManager.LoadScene("TitleScene");

    }


    /// <summary>
    /// Hands the fixed store address to the platform's URL handler.
    /// </summary>
    public void AAPush_Review()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.pelbero.Neko");
    }

    /// <summary>
    /// Flips between 0 and 1; Update applies it to the music objects.
    /// </summary>
    public void AABgmOnOff()
    {
        if (BGM_In == 0) { BGM_In = 1; }
        else { BGM_In = 0; }
    }




    /// <summary>
    /// Rotates clockwise through the four walls of each set, for example WALL_LEFT to WALL_FRONT.
    /// NIKAI goes to NIKAI2, and any other view stays unchanged.
    /// </summary>
    public void PushButtonRight()
    {
        if (wallNo == "WALL_FRONT") { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "WALL_RIGHT") { wallNo = "WALL_BACK"; }
        else if (wallNo == "WALL_BACK") { wallNo = "WALL_LEFT"; }
        else if (wallNo == "WALL_LEFT") { wallNo = "WALL_FRONT"; }
        else if (wallNo == "NWALL_FRONT") { wallNo = "NWALL_RIGHT"; }
        else if (wallNo == "NWALL_RIGHT") { wallNo = "NWALL_BACK"; }
        else if (wallNo == "NWALL_BACK") { wallNo = "NWALL_LEFT"; }
        else if (wallNo == "NWALL_LEFT") { wallNo = "NWALL_FRONT"; }
        else if (wallNo == "NIKAI") { wallNo = "NIKAI2"; }
        Display();
    }

    /// <summary>
    /// The counter-clockwise version of PushButtonRight, for example WALL_FRONT to WALL_LEFT. NIKAI
    /// goes to NIKAI1.
    /// </summary>
    public void PushButtonLeft()
    {
        if (wallNo == "WALL_FRONT") { wallNo = "WALL_LEFT"; }
        else if (wallNo == "WALL_RIGHT") { wallNo = "WALL_FRONT"; }
        else if (wallNo == "WALL_BACK") { wallNo = "WALL_RIGHT"; }
        else if (wallNo == "WALL_LEFT") { wallNo = "WALL_BACK"; }
        else if (wallNo == "NWALL_FRONT") { wallNo = "NWALL_LEFT"; }
        else if (wallNo == "NWALL_RIGHT") { wallNo = "NWALL_FRONT"; }
        else if (wallNo == "NWALL_BACK") { wallNo = "NWALL_RIGHT"; }
        else if (wallNo == "NWALL_LEFT") { wallNo = "NWALL_BACK"; }
        else if (wallNo == "NIKAI") { wallNo = "NIKAI1"; }
        Display();
    }
    /// <summary>
    /// Fade chain: 14 rising frames, then 13 falling ones at 0.02 s steps. The peak FADE_13 runs at
    /// about 0.26 s and FADE_26 at about 0.52 s, as Invoke timing follows frames. NoBack_In is held
    /// for the whole chain.
    /// </summary>
    public void AAAFADE_0() { NoBack_In = 1; Fade_Go.GetComponent<Image>().sprite = Fade_Sp[0]; Invoke("FADE_1",0.02f); }
    void FADE_1() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[1]; Invoke("FADE_2",0.02f);  }
    void FADE_2() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[2]; Invoke("FADE_3",0.02f);  }
    void FADE_3() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[3]; Invoke("FADE_4",0.02f); }
    void FADE_4() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[4]; Invoke("FADE_5",0.02f);  }
    void FADE_5() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[5]; Invoke("FADE_6",0.02f);  }
    void FADE_6() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[6]; Invoke("FADE_7",0.02f);  }
    void FADE_7() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[7]; Invoke("FADE_8",0.02f);  }
    void FADE_8() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[8]; Invoke("FADE_9",0.02f);  }
    void FADE_9() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[9]; Invoke("FADE_10",0.02f);  }
    void FADE_10() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[10]; Invoke("FADE_11",0.02f);  }
    void FADE_11() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[11]; Invoke("FADE_12",0.02f);  }
    void FADE_12() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[12]; Invoke("FADE_13",0.02f);  }
    void FADE_13() { Fade_Go.GetComponent<Image>().sprite = Fade_Sp[13];Invoke("FADE_14",0.02f);  
    // The view is swapped while the fade is at its peak. Only HASIGO2, ESA and KAIDAN are
    // remapped; other views keep wallNo and Display reapplies it.
    if(wallNo == "HASIGO2"){wallNo="NIKAI";}
    else if(wallNo == "ESA"){wallNo="YUKADESK";}
    else if(wallNo == "KAIDAN"){wallNo="NIKAI";}
    Display();
    }
    /// <summary>
    /// The way down reuses the same frames in reverse, from 12 to 0.
    /// </summary>
    void FADE_14() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[12]; Invoke("FADE_15",0.02f);  }
    void FADE_15() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[11]; Invoke("FADE_16",0.02f);  }
    void FADE_16() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[10]; Invoke("FADE_17",0.02f);  }
    void FADE_17() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[9]; Invoke("FADE_18",0.02f);  }
    void FADE_18() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[8]; Invoke("FADE_19", 0.02f); }
    void FADE_19() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[7]; Invoke("FADE_20",0.02f);  }
    void FADE_20() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[6]; Invoke("FADE_21",0.02f);  }
    void FADE_21() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[5]; Invoke("FADE_22",0.02f);  }
    void FADE_22() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[4]; Invoke("FADE_23",0.02f);  }
    void FADE_23() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[3]; Invoke("FADE_24",0.02f);  }
    void FADE_24() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[2]; Invoke("FADE_25",0.02f);  }
    void FADE_25() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[1]; Invoke("FADE_26",0.02f);  }
    /// <summary>
    /// Ends the fade and lifts NoBack_In.
    /// </summary>
    void FADE_26() {Fade_Go.GetComponent<Image>().sprite = Fade_Sp[0]; NoBack_In = 0; }

    /// <summary>
    /// Same timing as AAAFADE_0, with Fade2 frames. No view is remapped here, so the caller must
    /// set wallNo before the peak at about 0.26 s.
    /// </summary>
    public void AAAFADE2_0() { NoBack_In = 1; Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[0]; Invoke("FADE2_1", 0.02f); }
    void FADE2_1() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[1]; Invoke("FADE2_2", 0.02f); }
    void FADE2_2() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[2]; Invoke("FADE2_3", 0.02f); }
    void FADE2_3() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[3]; Invoke("FADE2_4", 0.02f); }
    void FADE2_4() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[4]; Invoke("FADE2_5", 0.02f); }
    void FADE2_5() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[5]; Invoke("FADE2_6", 0.02f); }
    void FADE2_6() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[6]; Invoke("FADE2_7", 0.02f); }
    void FADE2_7() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[7]; Invoke("FADE2_8", 0.02f); }
    void FADE2_8() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[8]; Invoke("FADE2_9", 0.02f); }
    void FADE2_9() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[9]; Invoke("FADE2_10", 0.02f); }
    void FADE2_10() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[10]; Invoke("FADE2_11", 0.02f); }
    void FADE2_11() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[11]; Invoke("FADE2_12", 0.02f); }
    void FADE2_12() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[12]; Invoke("FADE2_13", 0.02f); }
    void FADE2_13()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[13]; Invoke("FADE2_14", 0.02f);
        
        // Redraws at the peak with whatever wallNo holds.
        Display();
    }
    void FADE2_14() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[12]; Invoke("FADE2_15", 0.02f); }
    void FADE2_15() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[11]; Invoke("FADE2_16", 0.02f); }
    void FADE2_16() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[10]; Invoke("FADE2_17", 0.02f); }
    void FADE2_17() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[9]; Invoke("FADE2_18", 0.02f); }
    void FADE2_18() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[8]; Invoke("FADE2_19", 0.02f); }
    void FADE2_19() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[7]; Invoke("FADE2_20", 0.02f); }
    void FADE2_20() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[6]; Invoke("FADE2_21", 0.02f); }
    void FADE2_21() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[5]; Invoke("FADE2_22", 0.02f); }
    void FADE2_22() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[4]; Invoke("FADE2_23", 0.02f); }
    void FADE2_23() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[3]; Invoke("FADE2_24", 0.02f); }
    void FADE2_24() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[2]; Invoke("FADE2_25", 0.02f); }
    void FADE2_25() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[1]; Invoke("FADE2_26", 0.02f); }
    /// <summary>
    /// Ends the second fade and lifts NoBack_In.
    /// </summary>
    void FADE2_26() { Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[0]; NoBack_In = 0; }


}
