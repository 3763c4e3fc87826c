/*
 * Drives a set of on-screen puzzle panels and reports progress through the single integer
 * buttonNo. Each public handler is meant to be wired to a UI button. It checks a gate flag on the
 * MoveManager found in Start, changes an Image sprite or switches a GameObject on or off, plays a
 * click sound and updates buttonNo. Dial panels cycle each Image through a sprite array and set
 * buttonNo to 1 when every dial shows its target face. Sequence panels step buttonNo up by one per
 * correct press and drop it back to 0 or 1 on a wrong one. Short visual feedback is undone 0.2
 * seconds later by methods scheduled with Invoke by name, and every panel writes the same
 * buttonNo, so a press on one panel overwrites progress made on another.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Start must run before any handler, since every handler reads the audioSource and conect
/// references that Start fills in.
/// </summary>
public class ButtonPassManager : MonoBehaviour
{
	/// <summary>
	/// Shared progress value. Dial and lamp panels set it to 1 when solved, and the sequence
	/// handlers step it from 0 towards 6. The Tika4 keys on their own only take it as far as 5.
	/// Only the wrong-press branches of the sequence handlers and Omoteura_Change lower it again.
	/// </summary>
	public int buttonNo;

	/// <summary>
	/// Taken from this GameObject in Start. Every handler plays its click through it, so an
	/// AudioSource must sit on the same object or PlayOneShot is called on null.
	/// </summary>
	private AudioSource audioSource;
	
	/// <summary>
	/// Start overwrites this with a name lookup, replacing anything assigned in the inspector.
	/// Every gate check reads MoveManager's open flags through this reference.
	/// </summary>
	public GameObject conect;
	/// <summary>
	/// Found by name in Start. Only the Tentou1 gate reads from it, checking
	/// ItemManager.item_Flame_Set.
	/// </summary>
	public GameObject conect2;
	public GameObject conect3;
	/// <summary>
	/// Single images for the three keypads. Each press swaps in a pressed face, and the matching
	/// restore method puts index 0 back after 0.2 seconds.
	/// </summary>
	public GameObject Button1_Go;
	public GameObject Button2_Go;
	public GameObject Button3_Go;
	/// <summary>
	/// Shown by AAPush_OK and hidden again by CHANGE1_MODORU.
	/// </summary>
	public GameObject Ok_Go;
	/// <summary>
	/// push1 is played by the keypads and AAPush_OK, push2 by the dial, lamp and Tika panels, and
	/// wineoto only when a Tentou1 lamp turns on.
	/// </summary>
	public AudioClip push1;
	public AudioClip unlock;
	public AudioClip open;
	public AudioClip get;
	public AudioClip push2;
	public AudioClip wineoto;
	
	/// <summary>
	/// On/off flags for the lamp and tile panels, kept in step with the matching _Go objects. 1
	/// means the object at that index was switched on by a press, 0 means it is hidden. Tentou1
	/// uses indices 0..4, the others 0..5.
	/// </summary>
	public int[] Tentou1_In = new int[6];
	public int[] Tentou2_In = new int[6];
	public int[] Tentou3_In = new int[6];
	public int[] Tentou4_In = new int[6];
	public int[] Omoteura_In = new int[6];
	
	/// <summary>
	/// Dial images. Each dial's state is read back by comparing Image.sprite with entries of the
	/// matching _Sp array, so no separate index is stored.
	/// </summary>
	public GameObject[] Change1_Go = new GameObject[4];
	public GameObject[] Change2_Go = new GameObject[4];
	public GameObject[] Change3_Go = new GameObject[4];
	public GameObject[] Change4_Go = new GameObject[4];
	public GameObject[] Change5_Go = new GameObject[4];
	
	public GameObject[] Iroiro1_Go = new GameObject[4];
	public GameObject[] Iroiro2_Go = new GameObject[4];
	public GameObject[] Iroiro3_Go = new GameObject[4];
	
	/// <summary>
	/// Objects switched on to show a lit lamp or a pressed key. The Tika objects are switched back
	/// off by the TIKA*_MODORU methods.
	/// </summary>
	public GameObject[] Tentou1_Go = new GameObject[6];
	public GameObject[] Tentou2_Go = new GameObject[6];
	public GameObject[] Tentou3_Go = new GameObject[6];
	public GameObject[] Tentou4_Go = new GameObject[6];
	public GameObject[] Tika1_Go = new GameObject[6];
	public GameObject[] Tika2_Go = new GameObject[6];
	public GameObject[] Tika3_Go = new GameObject[6];
	public GameObject[] Tika4_Go = new GameObject[6];
	public GameObject[] Tika5_Go = new GameObject[6];
	public GameObject[] Tika6_Go = new GameObject[4];
	public GameObject[] Omoteura_Go = new GameObject[6];
	
	/// <summary>
	/// Index 0 is the idle keypad face, and presses only register while it is showing. The other
	/// entries are the pressed faces.
	/// </summary>
	public Sprite[] Button1_Sp = new Sprite[5];
	public Sprite[] Button2_Sp = new Sprite[5];
	public Sprite[] Button3_Sp = new Sprite[5];
	
	/// <summary>
	/// Dial faces in cycle order. Change1 cycles through all 10, Change2 through 8, Change3 through
	/// indices 0..3 only, and Change4 and Change5 through all 6.
	/// </summary>
	public Sprite[] Change1_Sp = new Sprite[10];
	public Sprite[] Change2_Sp = new Sprite[8];
	public Sprite[] Change3_Sp = new Sprite[6];
	public Sprite[] Change4_Sp = new Sprite[6];
	public Sprite[] Change5_Sp = new Sprite[6];
	
	/// <summary>
	/// Each Iroiro dial has its own face list, unlike the Change panels where all dials share one
	/// array. Iroiro1 dials cycle through indices 0..4, and Iroiro2 and Iroiro3 dials through 0..5.
	/// </summary>
	public Sprite[] Iroiro1_1_Sp = new Sprite[6];
	public Sprite[] Iroiro1_2_Sp = new Sprite[6];
	public Sprite[] Iroiro1_3_Sp = new Sprite[6];
	public Sprite[] Iroiro1_4_Sp = new Sprite[6];
	public Sprite[] Iroiro2_1_Sp = new Sprite[6];
	public Sprite[] Iroiro2_2_Sp = new Sprite[6];
	public Sprite[] Iroiro2_3_Sp = new Sprite[6];
	public Sprite[] Iroiro2_4_Sp = new Sprite[6];
	public Sprite[] Iroiro3_1_Sp = new Sprite[6];
	public Sprite[] Iroiro3_2_Sp = new Sprite[6];
	public Sprite[] Iroiro3_3_Sp = new Sprite[6];
	public Sprite[] Iroiro3_4_Sp = new Sprite[6];
	
	/// <summary>
	/// Looks up the collaborators once. GameObject.Find returns only active objects, so if
	/// MoveManager is missing or inactive at this point, every gated handler throws on its first
	/// press.
	/// </summary>
	void Start()
	{
		audioSource = gameObject.GetComponent<AudioSource> ();
		
		conect = GameObject.Find ("MoveManager");
		conect2 = GameObject.Find ("ItemManager");
		conect3 = GameObject.Find ("SikakeManager");
	}
	
	/// <summary>
	/// Thin entry points for UI buttons. Each passes a dial index to Change1_Change, so the index
	/// must stay within Change1_Go.
	/// </summary>
	public void APush_Change1_1()
	{
		Change1_Change (0);
	}
	
	public void APush_Change1_2()
	{
		Change1_Change (1);
	}
	
	public void APush_Change1_3()
	{
		Change1_Change (2);
	}
	
	/// <summary>
	/// Advances one Change1 dial to its next face, wrapping from 9 back to 0, and only while
	/// MoveManager.t1open is 0. The chain matches the current sprite against each face in turn. If
	/// the Image shows a sprite that is not in Change1_Sp, no branch matches and the dial stays as
	/// it is, though the solved check and sound still run.
	/// </summary>
	void Change1_Change(int chenge1No)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			// Example: a dial showing Change1_Sp[3] becomes Change1_Sp[4], and one showing
			// Change1_Sp[9] wraps to Change1_Sp[0].
			if(Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[0])
			{
				Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite = Change1_Sp[1];
			}
			else if(Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[1])
			{
				Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite = Change1_Sp[2];
			}
			else if(Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[2])
			{
				Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite = Change1_Sp[3];
			}
			else if(Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[3])
			{
				Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite = Change1_Sp[4];
			}
			else if(Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[4])
			{
				Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite = Change1_Sp[5];
			}
			else if(Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[5])
			{
				Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite = Change1_Sp[6];
			}
			else if(Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[6])
			{
				Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite = Change1_Sp[7];
			}
			else if(Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[7])
			{
				Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite = Change1_Sp[8];
			}
			else if(Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[8])
			{
				Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite = Change1_Sp[9];
			}
			else if(Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[9])
			{
				Change1_Go[chenge1No].GetComponent<UnityEngine.UI.Image>().sprite = Change1_Sp[0];
			}
			
			// This check looks only at dials 0..2 and needs faces 6, 4 and 2. AAPush_OK separately
			// checks all four dials against another set of faces. A mismatch leaves buttonNo
			// untouched rather than clearing it.
			if(Change1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[6] &&
			   Change1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[4] &&
			   Change1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[2])
			{
				buttonNo = 1;
			}
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void APush_Change2_1()
	{
		Change2_Change (0);
	}
	
	public void APush_Change2_2()
	{
		Change2_Change (1);
	}
	
	public void APush_Change2_3()
	{
		Change2_Change (2);
	}
	
	public void APush_Change2_4()
	{
		Change2_Change (3);
	}
	
	/// <summary>
	/// Same cycle as Change1_Change for the four Change2 dials, with eight faces and 7 wrapping to
	/// 0. It is gated on MoveManager.t10open instead.
	/// </summary>
	void Change2_Change(int chenge2No)
	{
		if(conect.GetComponent<MoveManager>().t10open == 0)
		{
			if(Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[0])
			{
				Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite = Change2_Sp[1];
			}
			else if(Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[1])
			{
				Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite = Change2_Sp[2];
			}
			else if(Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[2])
			{
				Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite = Change2_Sp[3];
			}
			else if(Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[3])
			{
				Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite = Change2_Sp[4];
			}
			else if(Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[4])
			{
				Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite = Change2_Sp[5];
			}
			else if(Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[5])
			{
				Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite = Change2_Sp[6];
			}
			else if(Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[6])
			{
				Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite = Change2_Sp[7];
			}
			else if(Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[7])
			{
				Change2_Go[chenge2No].GetComponent<UnityEngine.UI.Image>().sprite = Change2_Sp[0];
			}
			// Solved when the dials read faces 1, 0, 5 and 2 in order. The check runs after the
			// turn, so the dial just pressed counts, and a mismatch does not clear buttonNo.
			if(Change2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[1] &&
			   Change2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[0] &&
			   Change2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[5] &&
			   Change2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Change2_Sp[2])
			{
				buttonNo = 1;
			}
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void AAPush_Change3_1()
	{
		Change3_Change (0);
	}
	
	public void AAPush_Change3_2()
	{
		Change3_Change (1);
	}
	
	public void AAPush_Change3_3()
	{
		Change3_Change (2);
	}
	
	public void AAPush_Change3_4()
	{
		Change3_Change (3);
	}
	
	/// <summary>
	/// Cycles only faces 0..3 of Change3_Sp, so entries 4 and 5 are never shown by this method. It
	/// is gated on MoveManager.t4open.
	/// </summary>
	void Change3_Change(int chenge3No)
	{
		if(conect.GetComponent<MoveManager>().t4open == 0)
		{
			if(Change3_Go[chenge3No].GetComponent<UnityEngine.UI.Image>().sprite == Change3_Sp[0])
			{
				Change3_Go[chenge3No].GetComponent<UnityEngine.UI.Image>().sprite = Change3_Sp[1];
			}
			else if(Change3_Go[chenge3No].GetComponent<UnityEngine.UI.Image>().sprite == Change3_Sp[1])
			{
				Change3_Go[chenge3No].GetComponent<UnityEngine.UI.Image>().sprite = Change3_Sp[2];
			}
			else if(Change3_Go[chenge3No].GetComponent<UnityEngine.UI.Image>().sprite == Change3_Sp[2])
			{
				Change3_Go[chenge3No].GetComponent<UnityEngine.UI.Image>().sprite = Change3_Sp[3];
			}
			else if(Change3_Go[chenge3No].GetComponent<UnityEngine.UI.Image>().sprite == Change3_Sp[3])
			{
				Change3_Go[chenge3No].GetComponent<UnityEngine.UI.Image>().sprite = Change3_Sp[0];
			}
			// Solved when the four dials read faces 3, 2, 0 and 1.
			if(Change3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Change3_Sp[3] &&
			   Change3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Change3_Sp[2] &&
			   Change3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Change3_Sp[0] &&
			   Change3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Change3_Sp[1])
			{
				buttonNo = 1;
			}
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Change4_1()
	{
		Change4_Change (0);
	}
	
	public void Push_Change4_2()
	{
		Change4_Change (1);
	}
	
	public void Push_Change4_3()
	{
		Change4_Change (2);
	}
	
	public void Push_Change4_4()
	{
		Change4_Change (3);
	}
	
	/// <summary>
	/// Six-face cycle gated on t1open, wrapping 5 back to 0.
	/// </summary>
	void Change4_Change(int chenge4No)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			if(Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite == Change4_Sp[0])
			{
				Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite = Change4_Sp[1];
			}
			else if(Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite == Change4_Sp[1])
			{
				Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite = Change4_Sp[2];
			}
			else if(Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite == Change4_Sp[2])
			{
				Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite = Change4_Sp[3];
			}
			else if(Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite == Change4_Sp[3])
			{
				Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite = Change4_Sp[4];
			}
			else if(Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite == Change4_Sp[4])
			{
				Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite = Change4_Sp[5];
			}
			else if(Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite == Change4_Sp[5])
			{
				Change4_Go[chenge4No].GetComponent<UnityEngine.UI.Image>().sprite = Change4_Sp[0];
			}
			// Solved only when all four dials show face 5. Example: starting with every dial at
			// face 0, each dial needs five presses, twenty in all.
			if(	Change4_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Change4_Sp[5] && 
			   Change4_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Change4_Sp[5] &&
			   Change4_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Change4_Sp[5] &&
			   Change4_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Change4_Sp[5])
			{
				buttonNo = 1;
			}
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Change5_1()
	{
		Change5_Change (0);
	}
	
	public void Push_Change5_2()
	{
		Change5_Change (1);
	}
	
	public void Push_Change5_3()
	{
		Change5_Change (2);
	}
	
	public void Push_Change5_4()
	{
		Change5_Change (3);
	}
	
	/// <summary>
	/// Same rules and target as Change4_Change, applied to the Change5 dials and faces.
	/// </summary>
	void Change5_Change(int chenge5No)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			if(Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite == Change5_Sp[0])
			{
				Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite = Change5_Sp[1];
			}
			else if(Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite == Change5_Sp[1])
			{
				Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite = Change5_Sp[2];
			}
			else if(Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite == Change5_Sp[2])
			{
				Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite = Change5_Sp[3];
			}
			else if(Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite == Change5_Sp[3])
			{
				Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite = Change5_Sp[4];
			}
			else if(Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite == Change5_Sp[4])
			{
				Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite = Change5_Sp[5];
			}
			else if(Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite == Change5_Sp[5])
			{
				Change5_Go[chenge5No].GetComponent<UnityEngine.UI.Image>().sprite = Change5_Sp[0];
			}
			if(Change5_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Change5_Sp[5] &&
			   Change5_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Change5_Sp[5] &&
			   Change5_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Change5_Sp[5] &&
			   Change5_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Change5_Sp[5])
			{
				buttonNo = 1;
			}
			
			audioSource.PlayOneShot(push2);
		}	
	}
	
	public void APush_Tentou1_1()
	{
		Tentou1_Change (0);
	}
	
	public void APush_Tentou1_2()
	{
		Tentou1_Change (1);
	}
	
	public void APush_Tentou1_3()
	{
		Tentou1_Change (2);
	}
	
	public void APush_Tentou1_4()
	{
		Tentou1_Change (3);
	}
	
	public void APush_Tentou1_5()
	{
		Tentou1_Change (4);
	}
	
	/// <summary>
	/// Lamp panel that only turns lamps on. It acts only while MoveManager.t8open is 0 and
	/// ItemManager.item_Flame_Set is 8.
	/// </summary>
	void Tentou1_Change(int tentou1No)
	{
		if(conect.GetComponent<MoveManager>().t8open == 0 && conect2.GetComponent<ItemManager>().item_Flame_Set == 8)
		{
			
			// A press on a lit lamp does nothing, so lamps cannot be turned off here. Wine_Miss is
			// the only way to clear them.
			if(Tentou1_In[tentou1No] == 0)
			{
				Tentou1_Go[tentou1No].SetActive(true);
				Tentou1_In[tentou1No] = 1;
				
				// The sound plays only when a lamp actually turns on, unlike the other panels,
				// which click on every gated press.
				audioSource.PlayOneShot(wineoto);
			}
			
			// Lamps 0, 1 and 2 lit with 3 and 4 unlit sets buttonNo to 1. Any other mix short of
			// all five leaves buttonNo as it was.
			if(Tentou1_In[0] == 1 && Tentou1_In[1] == 1 && Tentou1_In[2] == 1 && Tentou1_In[3] == 0 && Tentou1_In[4] == 0)
			{
				buttonNo = 1;
			}
			else if(Tentou1_In[0] == 1 && Tentou1_In[1] == 1 && Tentou1_In[2] == 1 && Tentou1_In[3] == 1 && Tentou1_In[4] == 1)
			{
				// All five lit schedules Wine_Miss, which clears the panel 0.2 seconds later.
				// Invoke finds the method by this string, so a rename must update it.
				Invoke ("Wine_Miss",0.2f);
			}
		}
	}
	
	/// <summary>
	/// Clears lamps 0..4 of Tentou1, both flags and shown objects, so the next press starts from an
	/// empty panel. Index 5 and buttonNo are not touched.
	/// </summary>
	public void Wine_Miss()
	{
		Tentou1_In[0] = 0;
		Tentou1_In[1] = 0;
		Tentou1_In[2] = 0;
		Tentou1_In[3] = 0;
		Tentou1_In[4] = 0;
		
		Tentou1_Go[0].SetActive(false);
		Tentou1_Go[1].SetActive(false);
		Tentou1_Go[2].SetActive(false);
		Tentou1_Go[3].SetActive(false);
		Tentou1_Go[4].SetActive(false);
	}
	
	public void Push_Tentou2_1()
	{
		Tentou2_Change (0);
	}
	
	public void Push_Tentou2_2()
	{
		Tentou2_Change (1);
	}
	
	public void Push_Tentou2_3()
	{
		Tentou2_Change (2);
	}
	
	public void Push_Tentou2_4()
	{
		Tentou2_Change (3);
	}
	
	public void Push_Tentou2_5()
	{
		Tentou2_Change (4);
	}
	
	public void Push_Tentou2_6()
	{
		Tentou2_Change (5);
	}
	
	/// <summary>
	/// Toggle panel gated on t1open. Each press flips one lamp between shown and hidden and keeps
	/// Tentou2_In in step.
	/// </summary>
	void Tentou2_Change(int tentou2No)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			
			if(Tentou2_In[tentou2No] == 0)
			{
				Tentou2_Go[tentou2No].SetActive(true);
				Tentou2_In[tentou2No] = 1;
			}
			else
			{
				Tentou2_Go[tentou2No].SetActive(false);
				Tentou2_In[tentou2No] = 0;
			}
			
			// Solved when lamp 0 is off and lamps 1..5 are on. Example: from all off, one press
			// each on the handlers ending _2 through _6 (indices 1..5) solves it. Other patterns
			// leave buttonNo unchanged rather than resetting it.
			if(Tentou2_In[0] == 0 && Tentou2_In[1] == 1 && Tentou2_In[2] == 1 && Tentou2_In[3] == 1 && Tentou2_In[4] == 1 && Tentou2_In[5] == 1)
			{
				buttonNo = 1;
			}
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Tentou3_1()
	{
		Tentou3_Change (0);
	}
	
	public void Push_Tentou3_2()
	{
		Tentou3_Change (1);
	}
	
	public void Push_Tentou3_3()
	{
		Tentou3_Change (2);
	}
	
	public void Push_Tentou3_4()
	{
		Tentou3_Change (3);
	}
	
	public void Push_Tentou3_5()
	{
		Tentou3_Change (4);
	}
	
	public void Push_Tentou3_6()
	{
		Tentou3_Change (5);
	}
	
	/// <summary>
	/// Same toggle rules and target pattern as Tentou2_Change, on the Tentou3 lamps.
	/// </summary>
	void Tentou3_Change(int tentou3No)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			
			if(Tentou3_In[tentou3No] == 0)
			{
				Tentou3_Go[tentou3No].SetActive(true);
				Tentou3_In[tentou3No] = 1;
			}
			else
			{
				Tentou3_Go[tentou3No].SetActive(false);
				Tentou3_In[tentou3No] = 0;
			}
			
			if(Tentou3_In[0] == 0 && Tentou3_In[1] == 1 && Tentou3_In[2] == 1 && Tentou3_In[3] == 1 && Tentou3_In[4] == 1 && Tentou3_In[5] == 1)
			{
				buttonNo = 1;
			}
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Tentou4_1()
	{
		Tentou4_Change (0);
	}
	
	public void Push_Tentou4_2()
	{
		Tentou4_Change (1);
	}
	
	public void Push_Tentou4_3()
	{
		Tentou4_Change (2);
	}
	
	public void Push_Tentou4_4()
	{
		Tentou4_Change (3);
	}
	
	public void Push_Tentou4_5()
	{
		Tentou4_Change (4);
	}
	
	public void Push_Tentou4_6()
	{
		Tentou4_Change (5);
	}
	
	/// <summary>
	/// Same toggle rules and target pattern as Tentou2_Change, on the Tentou4 lamps.
	/// </summary>
	void Tentou4_Change(int tentou4No)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			
			if(Tentou4_In[tentou4No] == 0)
			{
				Tentou4_Go[tentou4No].SetActive(true);
				Tentou4_In[tentou4No] = 1;
			}
			else
			{
				Tentou4_Go[tentou4No].SetActive(false);
				Tentou4_In[tentou4No] = 0;
			}
			
			if(Tentou4_In[0] == 0 && Tentou4_In[1] == 1 && Tentou4_In[2] == 1 && Tentou4_In[3] == 1 && Tentou4_In[4] == 1 && Tentou4_In[5] == 1)
			{
				buttonNo = 1;
			}
			audioSource.PlayOneShot(push2);
		}
	}
	
	/// <summary>
	/// Sequence key. The step update below runs after Tika1_Change whether or not the t5open gate
	/// let the press through. This key moves buttonNo from 1 to 2 and sends any other value back to
	/// 0.
	/// </summary>
	public void APush_Tika1_1()
	{
		Tika1_Change (0);
		
		if(buttonNo == 1)
		{
			buttonNo = 2;
		}
		else
		{
			buttonNo = 0;
		}
	}
	
	/// <summary>
	/// Accepts 0→1, 2→3 and 5→6. Any other value restarts at 1, counting this press as the first
	/// correct one. From 0, keys 2, 1, 2, 3, 3, 2 walk buttonNo through 1, 2, 3, 4, 5, 6.
	/// </summary>
	public void APush_Tika1_2()
	{
		Tika1_Change (1);
		
		if(buttonNo == 0)
		{
			buttonNo = 1;
		}
		else if(buttonNo == 2)
		{
			buttonNo = 3;
		}
		else if(buttonNo == 5)
		{
			buttonNo = 6;
		}
		else
		{
			buttonNo = 1;
		}
	}
	
	/// <summary>
	/// Accepts 3→4 and 4→5, and anything else returns to 0.
	/// </summary>
	public void APush_Tika1_3()
	{
		Tika1_Change (2);
		
		if(buttonNo == 3)
		{
			buttonNo = 4;
		}
		else if(buttonNo == 4)
		{
			buttonNo = 5;
		}
		else
		{
			buttonNo = 0;
		}
	}
	
	/// <summary>
	/// Shows the pressed key, then schedules TIKA1_MODORU to hide the keys 0.2 seconds later.
	/// Repeated quick presses schedule several hides, each of which only deactivates objects.
	/// </summary>
	void Tika1_Change(int tika1No)
	{
		if(conect.GetComponent<MoveManager>().t5open == 0)
		{
			Tika1_Go [tika1No].SetActive(true);
			Invoke ("TIKA1_MODORU", 0.2f);
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	/// <summary>
	/// Hides keys 0..2 regardless of which key was pressed.
	/// </summary>
	void TIKA1_MODORU()
	{
		Tika1_Go[0].SetActive(false);
		Tika1_Go[1].SetActive(false);
		Tika1_Go[2].SetActive(false);
	}
	
	/// <summary>
	/// Tika2 keys, with the press gated on t6open. From 0, keys 3, 2, 4, 3, 1, 3 walk buttonNo from
	/// 1 to 6. Key 3 restarts at 1 on an unexpected value, and every other key restarts at 0.
	/// </summary>
	public void APush_Tika2_1()
	{
		Tika2_Change (0);
		
		if(buttonNo == 4)
		{
			buttonNo = 5;
		}
		else 
		{
			buttonNo = 0;
		}
	}
	
	public void APush_Tika2_2()
	{
		Tika2_Change (1);
		
		if(buttonNo == 1)
		{
			buttonNo = 2;
		}
		else 
		{
			buttonNo = 0;
		}
	}
	
	public void APush_Tika2_3()
	{
		Tika2_Change (2);
		
		if(buttonNo == 0)
		{
			buttonNo = 1;
		}
		else if(buttonNo == 3)
		{
			buttonNo = 4;
		}
		else if(buttonNo == 5)
		{
			buttonNo = 6;
		}
		else
		{
			buttonNo = 1;
		}
	}
	
	public void APush_Tika2_4()
	{
		Tika2_Change (3);
		
		if(buttonNo == 2)
		{
			buttonNo = 3;
		}
		else 
		{
			buttonNo = 0;
		}
	}
	
	/// <summary>
	/// Same show-then-hide pattern as Tika1_Change, gated on MoveManager.t6open.
	/// </summary>
	void Tika2_Change(int tika2No)
	{
		if(conect.GetComponent<MoveManager>().t6open == 0)
		{
			Tika2_Go [tika2No].SetActive(true);
			Invoke ("TIKA2_MODORU", 0.2f);
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	void TIKA2_MODORU()
	{
		Tika2_Go[0].SetActive(false);
		Tika2_Go[1].SetActive(false);
		Tika2_Go[2].SetActive(false);
		Tika2_Go[3].SetActive(false);
	}
	
	/// <summary>
	/// Two-key panel gated on t7open. From 0, keys 2, 1, 2, 2, 1, 1 walk buttonNo to 6. Both keys
	/// fall back to 0 on a value they do not expect.
	/// </summary>
	public void APush_Tika3_1()
	{
		Tika3_Change (0);
		
		if(buttonNo == 1)
		{
			buttonNo = 2;
		}
		else if(buttonNo == 4)
		{
			buttonNo = 5;
		}
		else if(buttonNo == 5)
		{
			buttonNo = 6;
		}
		else 
		{
			buttonNo = 0;
		}
	}
	
	public void APush_Tika3_2()
	{
		Tika3_Change (1);
		
		if(buttonNo == 0)
		{
			buttonNo = 1;
		}
		else if(buttonNo == 2)
		{
			buttonNo = 3;
		}
		else if(buttonNo == 3)
		{
			buttonNo = 4;
		}
		else 
		{
			buttonNo = 0;
		}
	}
	
	void Tika3_Change(int tika3No)
	{
		if(conect.GetComponent<MoveManager>().t7open == 0)
		{
			Tika3_Go [tika3No].SetActive(true);
			Invoke ("TIKA3_MODORU", 0.2f);
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	/// <summary>
	/// This panel has two keys, so only indices 0 and 1 are hidden.
	/// </summary>
	void TIKA3_MODORU()
	{
		Tika3_Go[0].SetActive(false);
		Tika3_Go[1].SetActive(false);
	}
	
	/// <summary>
	/// Gated on t9open. From 0, keys 3, 1, 3, 2, 2 take buttonNo to 5, and no Tika4 key moves it
	/// past 5. From 5, key 3 restarts at 1 and keys 1 and 2 at 0.
	/// </summary>
	public void APush_Tika4_1()
	{
		Tika4_Change (0);
		
		if(buttonNo == 1)
		{
			buttonNo = 2;
		}
		else 
		{
			buttonNo = 0;
		}
	}
	
	public void APush_Tika4_2()
	{
		Tika4_Change (1);
		
		if(buttonNo == 3)
		{
			buttonNo = 4;
		}
		else if(buttonNo == 4)
		{
			buttonNo = 5;
		}
		else 
		{
			buttonNo = 0;
		}
	}
	
	public void APush_Tika4_3()
	{
		Tika4_Change (2);
		
		if(buttonNo == 0)
		{
			buttonNo = 1;
		}
		else if(buttonNo == 2)
		{
			buttonNo = 3;
		}
		else
		{
			buttonNo = 1;
		}
	}
	
	void Tika4_Change(int tika4No)
	{
		if(conect.GetComponent<MoveManager>().t9open == 0)
		{
			Tika4_Go [tika4No].SetActive(true);
			Invoke ("TIKA4_MODORU", 0.2f);
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	void TIKA4_MODORU()
	{
		Tika4_Go[0].SetActive(false);
		Tika4_Go[1].SetActive(false);
		Tika4_Go[2].SetActive(false);
	}
	
	/// <summary>
	/// Gated on t11open. From 0, keys 1, 2, 2, 1, 1, 1 walk buttonNo to 6. Key 1 restarts at 1 and
	/// key 2 at 0.
	/// </summary>
	public void APush_Tika5_1()
	{
		Tika5_Change (0);
		
		if(buttonNo == 0)
		{
			buttonNo = 1;
		}
		else if(buttonNo == 3)
		{
			buttonNo = 4;
		}
		else if(buttonNo == 4)
		{
			buttonNo = 5;
		}
		else if(buttonNo == 5)
		{
			buttonNo = 6;
		}
		else
		{
			buttonNo = 1;
		}
	}
	
	public void APush_Tika5_2()
	{
		Tika5_Change (1);
		
		if(buttonNo == 1)
		{
			buttonNo = 2;
		}
		else if(buttonNo == 2)
		{
			buttonNo = 3;
		}
		else
		{
			buttonNo = 0;
		}
	}
	
	void Tika5_Change(int tika5No)
	{
		if(conect.GetComponent<MoveManager>().t11open == 0)
		{
			Tika5_Go [tika5No].SetActive(true);
			Invoke ("TIKA5_MODORU", 0.2f);
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	void TIKA5_MODORU()
	{
		Tika5_Go[0].SetActive(false);
		Tika5_Go[1].SetActive(false);
	}
	
	/// <summary>
	/// Gated on t13open. From 0, keys 1, 4, 1, 4, 2, 3 walk buttonNo to 6. Key 1 restarts at 1, and
	/// keys 2, 3 and 4 at 0.
	/// </summary>
	public void AAPush_Tika6_1()
	{
		Tika6_Change (0);
		
		if(buttonNo == 0)
		{
			buttonNo = 1;
		}
		else if(buttonNo == 2)
		{
			buttonNo = 3;
		}
		else
		{
			buttonNo = 1;
		}
	}
	
	public void AAPush_Tika6_2()
	{
		Tika6_Change (1);
		
		if(buttonNo == 4)
		{
			buttonNo = 5;
		}
		else
		{
			buttonNo = 0;
		}
	}
	
	public void AAPush_Tika6_3()
	{
		Tika6_Change (2);
		
		if(buttonNo == 5)
		{
			buttonNo = 6;
		}
		else
		{
			buttonNo = 0;
		}
	}
	
	public void AAPush_Tika6_4()
	{
		Tika6_Change (3);
		
		if(buttonNo == 1)
		{
			buttonNo = 2;
		}
		else if(buttonNo == 3)
		{
			buttonNo = 4;
		}
		else
		{
			buttonNo = 0;
		}
	}
	
	void Tika6_Change(int tika6No)
	{
		if(conect.GetComponent<MoveManager>().t13open == 0)
		{
			Tika6_Go[tika6No].SetActive(true);
			Invoke ("TIKA6_MODORU", 0.2f);
			
			audioSource.PlayOneShot(push2);
		}
	}
	
	/// <summary>
	/// Hides all four Tika6 keys.
	/// </summary>
	void TIKA6_MODORU()
	{
		Tika6_Go[0].SetActive(false);
		Tika6_Go[1].SetActive(false);
		Tika6_Go[2].SetActive(false);
		Tika6_Go[3].SetActive(false);
	}
	
	/// <summary>
	/// Turns dial 0 of the Iroiro1 panel through faces 0..4 of its own list, wrapping 4 back to 0.
	/// It is gated on MoveManager.t2open, unlike most panels, which use t1open.
	/// </summary>
	public void APush_Iroiro1_1()
	{
		if(conect.GetComponent<MoveManager>().t2open == 0)
		{
			if(Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_1_Sp[0])
			{
				Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_1_Sp[1];
			}
			else if(Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_1_Sp[1])
			{
				Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_1_Sp[2];
			}
			else if(Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_1_Sp[2])
			{
				Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_1_Sp[3];
			}
			else if(Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_1_Sp[3])
			{
				Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_1_Sp[4];
			}
			else if(Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_1_Sp[4])
			{
				Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_1_Sp[0];
			}
			// The check runs after the turn, so the new face is what gets compared.
			Iroiro1_CHECK();
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void APush_Iroiro1_2()
	{
		if(conect.GetComponent<MoveManager>().t2open == 0)
		{
			if(Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_2_Sp[0])
			{
				Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_2_Sp[1];
			}
			else if(Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_2_Sp[1])
			{
				Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_2_Sp[2];
			}
			else if(Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_2_Sp[2])
			{
				Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_2_Sp[3];
			}
			else if(Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_2_Sp[3])
			{
				Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_2_Sp[4];
			}
			else if(Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_2_Sp[4])
			{
				Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_2_Sp[0];
			}
			Iroiro1_CHECK();
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void APush_Iroiro1_3()
	{
		if(conect.GetComponent<MoveManager>().t2open == 0)
		{
			if(Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_3_Sp[0])
			{
				Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_3_Sp[1];
			}
			else if(Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_3_Sp[1])
			{
				Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_3_Sp[2];
			}
			else if(Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_3_Sp[2])
			{
				Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_3_Sp[3];
			}
			else if(Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_3_Sp[3])
			{
				Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_3_Sp[4];
			}
			else if(Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_3_Sp[4])
			{
				Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_3_Sp[0];
			}
			Iroiro1_CHECK();
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void APush_Iroiro1_4()
	{
		if(conect.GetComponent<MoveManager>().t2open == 0)
		{
			if(Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_4_Sp[0])
			{
				Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_4_Sp[1];
			}
			else if(Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_4_Sp[1])
			{
				Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_4_Sp[2];
			}
			else if(Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_4_Sp[2])
			{
				Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_4_Sp[3];
			}
			else if(Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_4_Sp[3])
			{
				Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_4_Sp[4];
			}
			else if(Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_4_Sp[4])
			{
				Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro1_4_Sp[0];
			}
			Iroiro1_CHECK();
			audioSource.PlayOneShot(push2);
		}
	}
	
	/// <summary>
	/// Solved when the four dials show faces 3, 0, 1 and 4 of their own lists. Example: from every
	/// dial at face 0, dial 0 needs three presses, dial 1 none, dial 2 one and dial 3 four. A
	/// mismatch never clears buttonNo.
	/// </summary>
	void Iroiro1_CHECK()
	{
		if(Iroiro1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_1_Sp[3] &&
		   Iroiro1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_2_Sp[0] &&
		   Iroiro1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_3_Sp[1] &&
		   Iroiro1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro1_4_Sp[4])
		{
			buttonNo = 1;
		}
	}
	
	/// <summary>
	/// Iroiro2 dials cycle through all six faces, wrapping 5 to 0, and are gated on t1open.
	/// </summary>
	public void Push_Iroiro2_1()
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			if(Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_1_Sp[0])
			{
				Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_1_Sp[1];
			}
			else if(Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_1_Sp[1])
			{
				Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_1_Sp[2];
			}
			else if(Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_1_Sp[2])
			{
				Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_1_Sp[3];
			}
			else if(Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_1_Sp[3])
			{
				Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_1_Sp[4];
			}
			else if(Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_1_Sp[4])
			{
				Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_1_Sp[5];
			}
			else if(Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_1_Sp[5])
			{
				Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_1_Sp[0];
			}
			Iroiro2_CHECK();		
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Iroiro2_2()
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			if(Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_2_Sp[0])
			{
				Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_2_Sp[1];
			}
			else if(Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_2_Sp[1])
			{
				Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_2_Sp[2];
			}
			else if(Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_2_Sp[2])
			{
				Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_2_Sp[3];
			}
			else if(Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_2_Sp[3])
			{
				Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_2_Sp[4];
			}
			else if(Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_2_Sp[4])
			{
				Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_2_Sp[5];
			}
			else if(Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_2_Sp[5])
			{
				Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_2_Sp[0];
			}
			Iroiro2_CHECK();		
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Iroiro2_3()
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			if(Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_3_Sp[0])
			{
				Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_3_Sp[1];
			}
			else if(Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_3_Sp[1])
			{
				Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_3_Sp[2];
			}
			else if(Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_3_Sp[2])
			{
				Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_3_Sp[3];
			}
			else if(Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_3_Sp[3])
			{
				Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_3_Sp[4];
			}
			else if(Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_3_Sp[4])
			{
				Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_3_Sp[5];
			}
			else if(Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_3_Sp[5])
			{
				Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_3_Sp[0];
			}
			Iroiro2_CHECK();
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Iroiro2_4()
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			if(Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_4_Sp[0])
			{
				Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_4_Sp[1];
			}
			else if(Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_4_Sp[1])
			{
				Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_4_Sp[2];
			}
			else if(Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_4_Sp[2])
			{
				Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_4_Sp[3];
			}
			else if(Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_4_Sp[3])
			{
				Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_4_Sp[4];
			}
			else if(Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_4_Sp[4])
			{
				Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_4_Sp[5];
			}
			else if(Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_4_Sp[5])
			{
				Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro2_4_Sp[0];
			}
			Iroiro2_CHECK();
			audioSource.PlayOneShot(push2);
		}
	}
	
	/// <summary>
	/// Solved when dial 0 shows face 3 and dials 1..3 show face 5. From all faces at 0, that is
	/// three presses on dial 0 and five on each of the others.
	/// </summary>
	void Iroiro2_CHECK()
	{
		if(Iroiro2_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_1_Sp[3] &&
		   Iroiro2_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_2_Sp[5] &&
		   Iroiro2_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_3_Sp[5] &&
		   Iroiro2_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro2_4_Sp[5])
		{
			buttonNo = 1;
		}
	}
	
	/// <summary>
	/// Iroiro3 uses the same six-face cycle, t1open gate and target faces as Iroiro2, on its own
	/// images and sprite lists.
	/// </summary>
	public void Push_Iroiro3_1()
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			if(Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_1_Sp[0])
			{
				Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_1_Sp[1];
			}
			else if(Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_1_Sp[1])
			{
				Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_1_Sp[2];
			}
			else if(Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_1_Sp[2])
			{
				Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_1_Sp[3];
			}
			else if(Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_1_Sp[3])
			{
				Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_1_Sp[4];
			}
			else if(Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_1_Sp[4])
			{
				Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_1_Sp[5];
			}
			else if(Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_1_Sp[5])
			{
				Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_1_Sp[0];
			}
			Iroiro3_CHECK();
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Iroiro3_2()
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			if(Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_2_Sp[0])
			{
				Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_2_Sp[1];
			}
			else if(Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_2_Sp[1])
			{
				Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_2_Sp[2];
			}
			else if(Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_2_Sp[2])
			{
				Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_2_Sp[3];
			}
			else if(Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_2_Sp[3])
			{
				Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_2_Sp[4];
			}
			else if(Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_2_Sp[4])
			{
				Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_2_Sp[5];
			}
			else if(Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_2_Sp[5])
			{
				Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_2_Sp[0];
			}
			Iroiro3_CHECK();
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Iroiro3_3()
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			if(Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_3_Sp[0])
			{
				Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_3_Sp[1];
			}
			else if(Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_3_Sp[1])
			{
				Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_3_Sp[2];
			}
			else if(Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_3_Sp[2])
			{
				Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_3_Sp[3];
			}
			else if(Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_3_Sp[3])
			{
				Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_3_Sp[4];
			}
			else if(Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_3_Sp[4])
			{
				Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_3_Sp[5];
			}
			else if(Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_3_Sp[5])
			{
				Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_3_Sp[0];
			}
			Iroiro3_CHECK();
			audioSource.PlayOneShot(push2);
		}
	}
	
	public void Push_Iroiro3_4()
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			if(Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_4_Sp[0])
			{
				Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_4_Sp[1];
			}
			else if(Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_4_Sp[1])
			{
				Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_4_Sp[2];
			}
			else if(Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_4_Sp[2])
			{
				Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_4_Sp[3];
			}
			else if(Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_4_Sp[3])
			{
				Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_4_Sp[4];
			}
			else if(Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_4_Sp[4])
			{
				Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_4_Sp[5];
			}
			else if(Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_4_Sp[5])
			{
				Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite = Iroiro3_4_Sp[0];
			}
			Iroiro3_CHECK();
			audioSource.PlayOneShot(push2);
		}
	}
	
	void Iroiro3_CHECK()
	{
		if(Iroiro3_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_1_Sp[3] &&
		   Iroiro3_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_2_Sp[5] &&
		   Iroiro3_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_3_Sp[5] &&
		   Iroiro3_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Iroiro3_4_Sp[5])
		{
			buttonNo = 1;
		}
	}
	
	/// <summary>
	/// Keypad 1 is not gated by MoveManager. A press registers only while the idle face is showing,
	/// so a second press within 0.2 seconds, before Button1_MODORU restores it, is ignored. From 0,
	/// the order Button1_1, ButtonPass1_3, Button1_1, ButtonPass1_2, ButtonPass1_3, ButtonPass1_4
	/// walks buttonNo to 6.
	/// </summary>
	public void Button1_1()
	{
		if(Button1_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button1_Sp[0])
		{
			Button1_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button1_Sp[1];
			audioSource.PlayOneShot(push1);
			Invoke ("Button1_MODORU",0.2f);
			
			// This key starts or restarts the sequence: 0 and any unexpected value give 1, and 2
			// advances to 3.
			if(buttonNo == 0)
			{
				buttonNo = 1;
			}
			else if(buttonNo == 2)
			{
				buttonNo = 3;
			}
			else
			{
				buttonNo = 1;
			}
		}
	}
	
	/// <summary>
	/// Shows pressed face 2, as ButtonPass1_3 does. Only 3→4 counts, and anything else drops to 0.
	/// </summary>
	public void ButtonPass1_2()
	{
		if(Button1_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button1_Sp[0])
		{
			Button1_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button1_Sp[2];
			audioSource.PlayOneShot(push1);
			Invoke ("Button1_MODORU",0.2f);
			
			if(buttonNo == 3)
			{
				buttonNo = 4;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	/// <summary>
	/// Counts at two points of the sequence, 1→2 and 4→5.
	/// </summary>
	public void ButtonPass1_3()
	{
		if(Button1_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button1_Sp[0])
		{
			Button1_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button1_Sp[2];
			audioSource.PlayOneShot(push1);
			Invoke ("Button1_MODORU",0.2f);
			
			if(buttonNo == 1)
			{
				buttonNo = 2;
			}
			else if(buttonNo == 4)
			{
				buttonNo = 5;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	/// <summary>
	/// Last key of keypad 1: only 5→6 counts.
	/// </summary>
	public void ButtonPass1_4()
	{
		if(Button1_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button1_Sp[0])
		{
			Button1_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button1_Sp[1];
			audioSource.PlayOneShot(push1);
			Invoke ("Button1_MODORU",0.2f);
			
			if(buttonNo == 5)
			{
				buttonNo = 6;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	/// <summary>
	/// Scheduled by every keypad 1 press. Putting face 0 back is what lets the keys register again.
	/// </summary>
	void Button1_MODORU()
	{
		Button1_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button1_Sp [0];
	}
	
	/// <summary>
	/// Each keypad 2 key shows its own pressed face, 1 to 4. From 0, keys 1, 2, 3, 4 take buttonNo
	/// to 4. Key 1, 3 or 4 then moves it to 5, and key 2 finishes at 6.
	/// </summary>
	public void ButtonPass2_1()
	{
		if(Button2_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button2_Sp[0])
		{
			Button2_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button2_Sp[1];
			audioSource.PlayOneShot(push1);
			Invoke ("Button2_MODORU",0.2f);
			
			if(buttonNo == 0)
			{
				buttonNo = 1;
			}
			else if(buttonNo == 4)
			{
				buttonNo = 5;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	public void ButtonPass2_2()
	{
		if(Button2_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button2_Sp[0])
		{
			Button2_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button2_Sp[2];
			audioSource.PlayOneShot(push1);
			Invoke ("Button2_MODORU",0.2f);
			
			if(buttonNo == 1)
			{
				buttonNo = 2;
			}
			else if(buttonNo == 5)
			{
				buttonNo = 6;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	public void ButtonPass2_3()
	{
		if(Button2_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button2_Sp[0])
		{
			Button2_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button2_Sp[3];
			audioSource.PlayOneShot(push1);
			Invoke ("Button2_MODORU",0.2f);
			
			if(buttonNo == 2)
			{
				buttonNo = 3;
			}
			else if(buttonNo == 4)
			{
				buttonNo = 5;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	public void ButtonPass2_4()
	{
		if(Button2_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button2_Sp[0])
		{
			Button2_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button2_Sp[4];
			audioSource.PlayOneShot(push1);
			Invoke ("Button2_MODORU",0.2f);
			
			if(buttonNo == 3)
			{
				buttonNo = 4;
			}
			else if(buttonNo == 4)
			{
				buttonNo = 5;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	/// <summary>
	/// Re-enables keypad 2 by restoring its idle face.
	/// </summary>
	void Button2_MODORU()
	{
		Button2_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button2_Sp [0];
	}
	
	/// <summary>
	/// Keypad 3 uses the same step table and faces as keypad 2, with ButtonPass3_MODORU restoring
	/// its idle face.
	/// </summary>
	public void ButtonPass3_1()
	{
		if(Button3_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button3_Sp[0])
		{
			Button3_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button3_Sp[1];
			audioSource.PlayOneShot(push1);
			Invoke ("ButtonPass3_MODORU",0.2f);
			
			if(buttonNo == 0)
			{
				buttonNo = 1;
			}
			else if(buttonNo == 4)
			{
				buttonNo = 5;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	public void ButtonPass3_2()
	{
		if(Button3_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button3_Sp[0])
		{
			Button3_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button3_Sp[2];
			audioSource.PlayOneShot(push1);
			Invoke ("ButtonPass3_MODORU",0.2f);
			
			if(buttonNo == 1)
			{
				buttonNo = 2;
			}
			else if(buttonNo == 5)
			{
				buttonNo = 6;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	public void ButtonPass3_3()
	{
		if(Button3_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button3_Sp[0])
		{
			Button3_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button3_Sp[3];
			audioSource.PlayOneShot(push1);
			Invoke ("ButtonPass3_MODORU",0.2f);
			
			if(buttonNo == 2)
			{
				buttonNo = 3;
			}
			else if(buttonNo == 4)
			{
				buttonNo = 5;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	public void ButtonPass3_4()
	{
		if(Button3_Go.GetComponent<UnityEngine.UI.Image>().sprite == Button3_Sp[0])
		{
			Button3_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button3_Sp[4];
			audioSource.PlayOneShot(push1);
			Invoke ("ButtonPass3_MODORU",0.2f);
			
			if(buttonNo == 3)
			{
				buttonNo = 4;
			}
			else if(buttonNo == 4)
			{
				buttonNo = 5;
			}
			else 
			{
				buttonNo = 0;
			}
		}
	}
	
	void ButtonPass3_MODORU()
	{
		Button3_Go.GetComponent<UnityEngine.UI.Image>().sprite = Button3_Sp [0];
	}
	
	public void Push_Omoteura_1()
	{
		Omoteura_Change (0);
	}
	
	public void Push_Omoteura_2()
	{
		Omoteura_Change (1);
	}
	
	public void Push_Omoteura_3()
	{
		Omoteura_Change (2);
	}
	
	public void Push_Omoteura_4()
	{
		Omoteura_Change (3);
	}
	
	public void Push_Omoteura_5()
	{
		Omoteura_Change (4);
	}
	
	public void Push_Omoteura_6()
	{
		Omoteura_Change (5);
	}
	
	/// <summary>
	/// Six-tile toggle panel gated on t1open. It flips one tile per press and keeps Omoteura_In in
	/// step with the shown objects.
	/// </summary>
	void Omoteura_Change(int OmoteuraNo)
	{
		if(conect.GetComponent<MoveManager>().t1open == 0)
		{
			
			if(Omoteura_In[OmoteuraNo] == 0)
			{
				Omoteura_Go[OmoteuraNo].SetActive(true);
				Omoteura_In[OmoteuraNo] = 1;
			}
			else
			{
				Omoteura_Go[OmoteuraNo].SetActive(false);
				Omoteura_In[OmoteuraNo] = 0;
			}
			
			// If this press leaves every tile off, buttonNo becomes 1.
			if(Omoteura_In[0] == 0 &&
			   Omoteura_In[1] == 0 &&
			   Omoteura_In[2] == 0 &&
			   Omoteura_In[3] == 0 &&
			   Omoteura_In[4] == 0 &&
			   Omoteura_In[5] == 0)
			{
				buttonNo = 1;
			}
			else if(buttonNo == 1 &&
					Omoteura_In[0] == 0 &&
			   		Omoteura_In[1] == 0 &&
			   		Omoteura_In[2] == 0 &&
			   		Omoteura_In[3] == 0 &&
			   		Omoteura_In[4] == 0 &&
			   		Omoteura_In[5] == 0)
			{
				buttonNo = 2;
			}
			else if(buttonNo == 2 &&
					Omoteura_In[0] == 0 &&
			   		Omoteura_In[1] == 0 &&
			   		Omoteura_In[2] == 0 &&
			   		Omoteura_In[3] == 0 &&
			   		Omoteura_In[4] == 0 &&
			   		Omoteura_In[5] == 0)
			{
				buttonNo = 3;
			}
			else if(buttonNo == 3 &&
					Omoteura_In[0] == 0 &&
			   		Omoteura_In[1] == 0 &&
			   		Omoteura_In[2] == 0 &&
			   		Omoteura_In[3] == 0 &&
			   		Omoteura_In[4] == 0 &&
			   		Omoteura_In[5] == 0)
			{
				buttonNo = 4;
			}
			else if(buttonNo == 4 &&
					Omoteura_In[0] == 0 &&
			   		Omoteura_In[1] == 0 &&
			   		Omoteura_In[2] == 0 &&
			   		Omoteura_In[3] == 0 &&
			   		Omoteura_In[4] == 0 &&
			   		Omoteura_In[5] == 0)
			{
				buttonNo = 5;
			}
			else
			{
				// Reached whenever at least one tile is still on after the press, which resets
				// buttonNo to 0.
				buttonNo = 0;
			}
			audioSource.PlayOneShot(push2);
		}
	}
	
	/// <summary>
	/// Hides all six tiles and clears their flags together. It does not change buttonNo.
	/// </summary>
	public void Omoteura_Miss()
	{
		Omoteura_Go[0].SetActive(false);
		Omoteura_In[0] = 0;
		Omoteura_Go[1].SetActive(false);
		Omoteura_In[1] = 0;
		Omoteura_Go[2].SetActive(false);
		Omoteura_In[2] = 0;
		Omoteura_Go[3].SetActive(false);
		Omoteura_In[3] = 0;
		Omoteura_Go[4].SetActive(false);
		Omoteura_In[4] = 0;
		Omoteura_Go[5].SetActive(false);
		Omoteura_In[5] = 0;
	}
	
	/// <summary>
	/// Confirm button for the Change1 dials, not gated by MoveManager. It flashes Ok_Go and sets
	/// buttonNo to 1 when dials 0..3 show faces 3, 2, 5 and 7. A wrong combination leaves buttonNo
	/// as it was.
	/// </summary>
	public void AAPush_OK()
	{
		Ok_Go.SetActive(true);
		
		if(Change1_Go[0].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[3] &&
		   Change1_Go[1].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[2] &&
		   Change1_Go[2].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[5] &&
		   Change1_Go[3].GetComponent<UnityEngine.UI.Image>().sprite == Change1_Sp[7])
		{
			buttonNo = 1;
		}
		
		audioSource.PlayOneShot(push1);
		// Hides Ok_Go after 0.2 seconds. Invoke finds CHANGE1_MODORU by this string, so a rename
		// must update it.
		Invoke ("CHANGE1_MODORU",0.2f);
		
	}
	
	void CHANGE1_MODORU()
	{
		Ok_Go.SetActive(false);
	}
}
