/*
 * Spawns and removes groups of enemies as objects with certain tags enter this object's trigger.
 * In OnTriggerEnter, each zone tag clones prefabs from the public enemy fields at scene points
 * found by name. It stores the clones in the matching private enemyIns fields and destroys clones
 * that earlier zones stored. The fields therefore carry state from one trigger call to the next,
 * and a zone that destroys clones relies on the zones that spawned them having been entered first.
 * Start hides the train and turns off the departing helicopter script. The cube8_1 zone turns the
 * light off and schedules HeliflyToReturn, which switches helicopter scripts and removes the
 * helicopter object.
 */
using System;
using UnityEngine;

[Serializable]
public class enemyactive1 : MonoBehaviour
{
	/// <summary>
	/// Prefab slots filled in the Inspector. OnTriggerEnter clones enemyN at the scene object named
	/// Enemy_Origin_ptN, for example enemy7 at Enemy_Origin_pt7, when the zone that spawns it is
	/// entered.
	/// </summary>
	public GameObject enemy1;

	public GameObject enemy2;

	public GameObject enemy3;

	public GameObject enemy4;

	public GameObject enemy5;

	public GameObject enemy6;

	public GameObject enemy7;

	public GameObject enemy8;

	public GameObject enemy9;

	public GameObject enemy10;

	public GameObject enemy11;

	public GameObject enemy12;

	public GameObject enemy13;

	public GameObject enemy14;

	public GameObject enemy15;

	public GameObject enemy16;

	public GameObject enemy17;

	public GameObject enemy18;

	public GameObject enemy19;

	public GameObject enemy21;

	public GameObject enemy20;

	public GameObject enemy22;

	public GameObject enemy23;

	public GameObject enemy24;

	public GameObject enemy25;

	public GameObject enemy26;

	public GameObject enemy27;

	public GameObject enemy28;

	public GameObject enemy29;

	public GameObject enemy30;

	public GameObject enemy31;

	public GameObject enemy32;

	public GameObject enemy33;

	public GameObject enemy34;

	public GameObject enemy35;

	public GameObject enemy36;

	public GameObject enemy37;

	public GameObject enemy38;

	public GameObject enemy39;

	public GameObject enemy40;

	public GameObject enemy41;

	public GameObject enemy42;

	public GameObject enemy43;

	public GameObject enemy44;

	public GameObject enemy45;

	public GameObject enemy46;

	public GameObject enemy47;

	public GameObject enemy48;

	public GameObject enemy49;

	public GameObject enemy50;

	public GameObject enemy51;

	public GameObject enemy52;

	/// <summary>
	/// Prefabs for the 3_x spawn points Enemy_Origin_pt3_1 to pt3_7, spawned by the cube, cube1,
	/// cube3 and cube4 zones.
	/// </summary>
	public GameObject enemy3_3;

	public GameObject enemy3_1;

	public GameObject enemy3_2;

	public GameObject enemy3_4;

	public GameObject enemy3_5;

	public GameObject enemy3_6;

	public GameObject enemy3_7;

	/// <summary>
	/// Kept disabled from Start until HeliflyToReturn enables it.
	/// </summary>
	public HeliAIReturn2 DepartingScript;

	/// <summary>
	/// HeliflyToReturn disables this in the same call that enables DepartingScript, so after that
	/// call only the departing behaviour of the two is enabled.
	/// </summary>
	public HeliAI3 HeliIntelliganci;

	/// <summary>
	/// Clones kept between trigger calls so that a later zone can destroy what an earlier zone
	/// spawned. If a spawning zone is entered again, the field is overwritten and the earlier clone
	/// stays in the scene with no reference here.
	/// </summary>
	private GameObject enemyIns1;

	private GameObject enemyIns2;

	private GameObject enemyIns3;

	private GameObject enemyIns4;

	private GameObject enemyIns5;

	private GameObject enemyIns6;

	private GameObject enemyIns7;

	private GameObject enemyIns8;

	private GameObject enemyIns9;

	private GameObject enemyIns10;

	private GameObject enemyIns11;

	private GameObject enemyIns12;

	private GameObject enemyIns13;

	private GameObject enemyIns14;

	private GameObject enemyIns15;

	private GameObject enemyIns16;

	private GameObject enemyIns17;

	private GameObject enemyIns18;

	private GameObject enemyIns19;

	private GameObject enemyIns20;

	private GameObject enemyIns21;

	private GameObject enemyIns22;

	private GameObject enemyIns23;

	private GameObject enemyIns24;

	private GameObject enemyIns25;

	private GameObject enemyIns26;

	private GameObject enemyIns27;

	private GameObject enemyIns28;

	private GameObject enemyIns29;

	private GameObject enemyIns30;

	private GameObject enemyIns31;

	private GameObject enemyIns32;

	private GameObject enemyIns33;

	private GameObject enemyIns34;

	private GameObject enemyIns35;

	private GameObject enemyIns36;

	private GameObject enemyIns37;

	private GameObject enemyIns38;

	private GameObject enemyIns39;

	private GameObject enemyIns40;

	private GameObject enemyIns41;

	private GameObject enemyIns42;

	private GameObject enemyIns43;

	private GameObject enemyIns44;

	private GameObject enemyIns45;

	private GameObject enemyIns46;

	private GameObject enemyIns47;

	private GameObject enemyIns48;

	private GameObject enemyIns49;

	private GameObject enemyIns50;

	private GameObject enemyIns51;

	private GameObject enemyIns52;

	private GameObject enemyIns3_3;

	private GameObject enemyIns3_1;

	private GameObject enemyIns3_2;

	private GameObject enemyIns3_4;

	private GameObject enemyIns3_5;

	private GameObject enemyIns3_6;

	private GameObject enemyIns3_7;

	public Transform target;

	/// <summary>
	/// Enemies already placed in the scene rather than spawned here; the cube2 zone destroys both.
	/// </summary>
	public GameObject rightEnemy1;

	public GameObject rightEnemy2;

	/// <summary>
	/// Hidden in Start and shown by the cube6 zone.
	/// </summary>
	public GameObject train;

	/// <summary>
	/// Turned on in Start and by cube9_1, turned off by cube8_1.
	/// </summary>
	public Light lght;

	/// <summary>
	/// Destroyed five seconds after HeliflyToReturn runs.
	/// </summary>
	public GameObject helidis;

	/// <summary>
	/// Sets the scene state before any trigger fires: train hidden, light on, departing helicopter
	/// script off.
	/// </summary>
	public virtual void Start()
	{
		train.SetActive(false);
		lght.enabled = true;
		DepartingScript.enabled = false;
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Called only through Invoke by its name as a string in the cube8_1 zone, so renaming this
	/// method means changing that string too.
	/// </summary>
	public virtual void HeliflyToReturn()
	{
		DepartingScript.enabled = true;
		HeliIntelliganci.enabled = false;
		// The delay keeps the helicopter object in the scene for 5 seconds after the script
		// switch. Counting the 1 second Invoke delay, that is 6 seconds after the cube8_1 entry.
		UnityEngine.Object.Destroy(helidis.gameObject, 5f);
	}

	/// <summary>
	/// The tag of the entering object selects the zone. The checks are separate ifs rather than
	/// else-if, so one entry runs every block whose tag matches, in source order. Each Destroy
	/// reads an enemyIns field that another zone set; for example, cube1 destroys enemyIns1 and
	/// enemyIns2, which only the cube zone creates.
	/// </summary>
	public virtual void OnTriggerEnter(Collider box)
	{
		if (box.gameObject.tag == "cube")
		{
			print("true");
			// GameObject.Find looks the spawn point up by name on every spawn and returns only
			// active objects, so each named point must exist and be active when its zone is
			// entered. The clone takes the point's position only; its rotation is identity, not
			// the point's rotation.
			enemyIns1 = (UnityEngine.Object.Instantiate(enemy1, GameObject.Find("Enemy_Origin_pt1").transform.position, Quaternion.identity) as GameObject);
			enemyIns2 = (UnityEngine.Object.Instantiate(enemy2, GameObject.Find("Enemy_Origin_pt2").transform.position, Quaternion.identity) as GameObject);
			enemyIns3_3 = (UnityEngine.Object.Instantiate(enemy3_3, GameObject.Find("Enemy_Origin_pt3_3").transform.position, Quaternion.identity) as GameObject);
			enemyIns3_1 = (UnityEngine.Object.Instantiate(enemy3_1, GameObject.Find("Enemy_Origin_pt3_1").transform.position, Quaternion.identity) as GameObject);
		}
		if (box.gameObject.tag == "cube1")
		{
			enemyIns3 = (UnityEngine.Object.Instantiate(enemy3, GameObject.Find("Enemy_Origin_pt3").transform.position, Quaternion.identity) as GameObject);
			enemyIns4 = (UnityEngine.Object.Instantiate(enemy4, GameObject.Find("Enemy_Origin_pt4").transform.position, Quaternion.identity) as GameObject);
			enemyIns5 = (UnityEngine.Object.Instantiate(enemy5, GameObject.Find("Enemy_Origin_pt5").transform.position, Quaternion.identity) as GameObject);
			enemyIns3_2 = (UnityEngine.Object.Instantiate(enemy3_2, GameObject.Find("Enemy_Origin_pt3_2").transform.position, Quaternion.identity) as GameObject);
			// Removes the pair spawned by the cube zone after the next group is in place.
			// enemyIns3_3 and enemyIns3_1 from that zone are left for cube2 and cube3.
			UnityEngine.Object.Destroy(enemyIns1.gameObject);
			UnityEngine.Object.Destroy(enemyIns2.gameObject);
		}
		if (box.gameObject.tag == "cube2")
		{
			// Removes enemyIns3_3 from the cube zone. The three clones spawned here are removed
			// together by cubedis3.
			UnityEngine.Object.Destroy(enemyIns3_3.gameObject);
			enemyIns6 = (UnityEngine.Object.Instantiate(enemy6, GameObject.Find("Enemy_Origin_pt6").transform.position, Quaternion.identity) as GameObject);
			enemyIns7 = (UnityEngine.Object.Instantiate(enemy7, GameObject.Find("Enemy_Origin_pt7").transform.position, Quaternion.identity) as GameObject);
			enemyIns8 = (UnityEngine.Object.Instantiate(enemy8, GameObject.Find("Enemy_Origin_pt8").transform.position, Quaternion.identity) as GameObject);
			// The Destroy calls are repeated on every entry; a second pass through this zone finds
			// these objects already destroyed, and destroying them again does nothing.
			UnityEngine.Object.Destroy(rightEnemy1.gameObject);
			UnityEngine.Object.Destroy(rightEnemy2.gameObject);
		}
		if (box.gameObject.tag == "cubedis3")
		{
			UnityEngine.Object.Destroy(enemyIns6.gameObject);
			UnityEngine.Object.Destroy(enemyIns7.gameObject);
			UnityEngine.Object.Destroy(enemyIns8.gameObject);
		}
		if (box.gameObject.tag == "cubedis4")
		{
			// Clears what cube3 spawned (9, 10, 3_4), what cube4 spawned (11 to 13, 3_5 to 3_7)
			// and enemyIns3_2 from cube1. enemyIns27 from cube4 is not cleared here; cube6 removes
			// it.
			UnityEngine.Object.Destroy(enemyIns9.gameObject);
			UnityEngine.Object.Destroy(enemyIns10.gameObject);
			UnityEngine.Object.Destroy(enemyIns11.gameObject);
			UnityEngine.Object.Destroy(enemyIns12.gameObject);
			UnityEngine.Object.Destroy(enemyIns13.gameObject);
			UnityEngine.Object.Destroy(enemyIns3_5.gameObject);
			UnityEngine.Object.Destroy(enemyIns3_6.gameObject);
			UnityEngine.Object.Destroy(enemyIns3_7.gameObject);
			UnityEngine.Object.Destroy(enemyIns3_4.gameObject);
			UnityEngine.Object.Destroy(enemyIns3_2.gameObject);
		}
		if (box.gameObject.tag == "cubedis5")
		{
			// Clears the four clones from cube5 numbered 14 to 17. The other cube5 clones are
			// removed elsewhere: 22 to 25 by cube7 and 26 by cube8.
			UnityEngine.Object.Destroy(enemyIns17.gameObject);
			UnityEngine.Object.Destroy(enemyIns14.gameObject);
			UnityEngine.Object.Destroy(enemyIns15.gameObject);
			UnityEngine.Object.Destroy(enemyIns16.gameObject);
		}
		if (box.gameObject.tag == "cube3")
		{
			enemyIns3_4 = (UnityEngine.Object.Instantiate(enemy5, GameObject.Find("Enemy_Origin_pt3_4").transform.position, Quaternion.identity) as GameObject);
			enemyIns9 = (UnityEngine.Object.Instantiate(enemy9, GameObject.Find("Enemy_Origin_pt9").transform.position, Quaternion.identity) as GameObject);
			enemyIns10 = (UnityEngine.Object.Instantiate(enemy10, GameObject.Find("Enemy_Origin_pt10").transform.position, Quaternion.identity) as GameObject);
			// Removes enemyIns3_1, spawned by the cube zone.
			UnityEngine.Object.Destroy(enemyIns3_1.gameObject);
		}
		if (box.gameObject.tag == "cube4")
		{
			// Spawns seven clones and then removes enemyIns3 to enemyIns5, which cube1 spawned.
			enemyIns11 = (UnityEngine.Object.Instantiate(enemy11, GameObject.Find("Enemy_Origin_pt11").transform.position, Quaternion.identity) as GameObject);
			enemyIns12 = (UnityEngine.Object.Instantiate(enemy12, GameObject.Find("Enemy_Origin_pt12").transform.position, Quaternion.identity) as GameObject);
			enemyIns13 = (UnityEngine.Object.Instantiate(enemy13, GameObject.Find("Enemy_Origin_pt13").transform.position, Quaternion.identity) as GameObject);
			enemyIns3_5 = (UnityEngine.Object.Instantiate(enemy3_5, GameObject.Find("Enemy_Origin_pt3_5").transform.position, Quaternion.identity) as GameObject);
			enemyIns3_6 = (UnityEngine.Object.Instantiate(enemy3_6, GameObject.Find("Enemy_Origin_pt3_6").transform.position, Quaternion.identity) as GameObject);
			enemyIns3_7 = (UnityEngine.Object.Instantiate(enemy3_7, GameObject.Find("Enemy_Origin_pt3_7").transform.position, Quaternion.identity) as GameObject);
			enemyIns27 = (UnityEngine.Object.Instantiate(enemy27, GameObject.Find("Enemy_Origin_pt27").transform.position, Quaternion.identity) as GameObject);
			UnityEngine.Object.Destroy(enemyIns3.gameObject);
			UnityEngine.Object.Destroy(enemyIns4.gameObject);
			UnityEngine.Object.Destroy(enemyIns5.gameObject);
		}
		if (box.gameObject.tag == "cube5")
		{
			// Nine clones, cleared in three places: 14 to 17 by cubedis5, 22 to 25 by cube7, and
			// 26 by cube8.
			enemyIns14 = (UnityEngine.Object.Instantiate(enemy14, GameObject.Find("Enemy_Origin_pt14").transform.position, Quaternion.identity) as GameObject);
			enemyIns15 = (UnityEngine.Object.Instantiate(enemy15, GameObject.Find("Enemy_Origin_pt15").transform.position, Quaternion.identity) as GameObject);
			enemyIns16 = (UnityEngine.Object.Instantiate(enemy16, GameObject.Find("Enemy_Origin_pt16").transform.position, Quaternion.identity) as GameObject);
			enemyIns17 = (UnityEngine.Object.Instantiate(enemy17, GameObject.Find("Enemy_Origin_pt17").transform.position, Quaternion.identity) as GameObject);
			enemyIns22 = (UnityEngine.Object.Instantiate(enemy22, GameObject.Find("Enemy_Origin_pt22").transform.position, Quaternion.identity) as GameObject);
			enemyIns23 = (UnityEngine.Object.Instantiate(enemy23, GameObject.Find("Enemy_Origin_pt23").transform.position, Quaternion.identity) as GameObject);
			enemyIns24 = (UnityEngine.Object.Instantiate(enemy24, GameObject.Find("Enemy_Origin_pt24").transform.position, Quaternion.identity) as GameObject);
			enemyIns25 = (UnityEngine.Object.Instantiate(enemy25, GameObject.Find("Enemy_Origin_pt25").transform.position, Quaternion.identity) as GameObject);
			enemyIns26 = (UnityEngine.Object.Instantiate(enemy26, GameObject.Find("Enemy_Origin_pt26").transform.position, Quaternion.identity) as GameObject);
		}
		if (box.gameObject.tag == "cube7")
		{
			// Removes four cube5 clones, then spawns nine. Of these, cube8 removes 18 to 21, 28
			// and 29, cube9_1 and cube8 list 30 and 31, and cube9 removes 32.
			UnityEngine.Object.Destroy(enemyIns22.gameObject);
			UnityEngine.Object.Destroy(enemyIns23.gameObject);
			UnityEngine.Object.Destroy(enemyIns24.gameObject);
			UnityEngine.Object.Destroy(enemyIns25.gameObject);
			enemyIns18 = (UnityEngine.Object.Instantiate(enemy18, GameObject.Find("Enemy_Origin_pt18").transform.position, Quaternion.identity) as GameObject);
			enemyIns19 = (UnityEngine.Object.Instantiate(enemy19, GameObject.Find("Enemy_Origin_pt19").transform.position, Quaternion.identity) as GameObject);
			enemyIns20 = (UnityEngine.Object.Instantiate(enemy20, GameObject.Find("Enemy_Origin_pt20").transform.position, Quaternion.identity) as GameObject);
			enemyIns21 = (UnityEngine.Object.Instantiate(enemy21, GameObject.Find("Enemy_Origin_pt21").transform.position, Quaternion.identity) as GameObject);
			enemyIns28 = (UnityEngine.Object.Instantiate(enemy28, GameObject.Find("Enemy_Origin_pt28").transform.position, Quaternion.identity) as GameObject);
			enemyIns29 = (UnityEngine.Object.Instantiate(enemy29, GameObject.Find("Enemy_Origin_pt29").transform.position, Quaternion.identity) as GameObject);
			enemyIns30 = (UnityEngine.Object.Instantiate(enemy30, GameObject.Find("Enemy_Origin_pt30").transform.position, Quaternion.identity) as GameObject);
			enemyIns31 = (UnityEngine.Object.Instantiate(enemy31, GameObject.Find("Enemy_Origin_pt31").transform.position, Quaternion.identity) as GameObject);
			enemyIns32 = (UnityEngine.Object.Instantiate(enemy32, GameObject.Find("Enemy_Origin_pt32").transform.position, Quaternion.identity) as GameObject);
		}
		if (box.gameObject.tag == "cube6")
		{
			// Shows the train and spawns six clones, which cube8_1 removes. It then removes
			// enemyIns27 from cube4.
			train.SetActive(true);
			enemyIns47 = (UnityEngine.Object.Instantiate(enemy47, GameObject.Find("Enemy_Origin_pt47").transform.position, Quaternion.identity) as GameObject);
			enemyIns48 = (UnityEngine.Object.Instantiate(enemy48, GameObject.Find("Enemy_Origin_pt48").transform.position, Quaternion.identity) as GameObject);
			enemyIns49 = (UnityEngine.Object.Instantiate(enemy49, GameObject.Find("Enemy_Origin_pt49").transform.position, Quaternion.identity) as GameObject);
			enemyIns50 = (UnityEngine.Object.Instantiate(enemy50, GameObject.Find("Enemy_Origin_pt50").transform.position, Quaternion.identity) as GameObject);
			enemyIns51 = (UnityEngine.Object.Instantiate(enemy51, GameObject.Find("Enemy_Origin_pt51").transform.position, Quaternion.identity) as GameObject);
			enemyIns52 = (UnityEngine.Object.Instantiate(enemy52, GameObject.Find("Enemy_Origin_pt52").transform.position, Quaternion.identity) as GameObject);
			UnityEngine.Object.Destroy(enemyIns27.gameObject);
		}
		if (box.gameObject.tag == "cube9_1")
		{
			lght.enabled = true;
			// Removes two of the cube7 clones. The four spawned here (33 to 36) are destroyed in
			// the second block for the cube tag.
			UnityEngine.Object.Destroy(enemyIns30.gameObject);
			UnityEngine.Object.Destroy(enemyIns31.gameObject);
			enemyIns33 = (UnityEngine.Object.Instantiate(enemy33, GameObject.Find("Enemy_Origin_pt33").transform.position, Quaternion.identity) as GameObject);
			enemyIns34 = (UnityEngine.Object.Instantiate(enemy34, GameObject.Find("Enemy_Origin_pt34").transform.position, Quaternion.identity) as GameObject);
			enemyIns35 = (UnityEngine.Object.Instantiate(enemy35, GameObject.Find("Enemy_Origin_pt35").transform.position, Quaternion.identity) as GameObject);
			enemyIns36 = (UnityEngine.Object.Instantiate(enemy36, GameObject.Find("Enemy_Origin_pt36").transform.position, Quaternion.identity) as GameObject);
		}
		if (box.gameObject.tag == "cube8")
		{
			// Spawns two clones that cube9 removes, then clears the cube7 clones and enemyIns26
			// from cube5.
			enemyIns41 = (UnityEngine.Object.Instantiate(enemy41, GameObject.Find("Enemy_Origin_pt41").transform.position, Quaternion.identity) as GameObject);
			enemyIns42 = (UnityEngine.Object.Instantiate(enemy42, GameObject.Find("Enemy_Origin_pt42").transform.position, Quaternion.identity) as GameObject);
			UnityEngine.Object.Destroy(enemyIns18.gameObject);
			UnityEngine.Object.Destroy(enemyIns19.gameObject);
			UnityEngine.Object.Destroy(enemyIns20.gameObject);
			UnityEngine.Object.Destroy(enemyIns21.gameObject);
			UnityEngine.Object.Destroy(enemyIns26.gameObject);
			UnityEngine.Object.Destroy(enemyIns28.gameObject);
			UnityEngine.Object.Destroy(enemyIns29.gameObject);
			UnityEngine.Object.Destroy(enemyIns30.gameObject);
			UnityEngine.Object.Destroy(enemyIns31.gameObject);
		}
		// Checks the same tag as the first block, so an entry tagged cube runs that spawn block,
		// then every block between, then this cleanup, all in the same call. It clears the clones
		// from cube9_1 (33 to 36) and cube9 (37 to 40, 43 to 46).
		if (box.gameObject.tag == "cube")
		{
			UnityEngine.Object.Destroy(enemyIns33.gameObject);
			UnityEngine.Object.Destroy(enemyIns34.gameObject);
			UnityEngine.Object.Destroy(enemyIns35.gameObject);
			UnityEngine.Object.Destroy(enemyIns36.gameObject);
			UnityEngine.Object.Destroy(enemyIns37.gameObject);
			UnityEngine.Object.Destroy(enemyIns38.gameObject);
			UnityEngine.Object.Destroy(enemyIns39.gameObject);
			UnityEngine.Object.Destroy(enemyIns40.gameObject);
			UnityEngine.Object.Destroy(enemyIns43.gameObject);
			UnityEngine.Object.Destroy(enemyIns44.gameObject);
			UnityEngine.Object.Destroy(enemyIns45.gameObject);
			UnityEngine.Object.Destroy(enemyIns46.gameObject);
		}
		if (box.gameObject.tag == "cube9")
		{
			// Removes the cube8 pair and enemyIns32 from cube7, then spawns eight clones that the
			// second cube block clears.
			UnityEngine.Object.Destroy(enemyIns41.gameObject);
			UnityEngine.Object.Destroy(enemyIns42.gameObject);
			UnityEngine.Object.Destroy(enemyIns32.gameObject);
			enemyIns37 = (UnityEngine.Object.Instantiate(enemy37, GameObject.Find("Enemy_Origin_pt37").transform.position, Quaternion.identity) as GameObject);
			enemyIns38 = (UnityEngine.Object.Instantiate(enemy38, GameObject.Find("Enemy_Origin_pt38").transform.position, Quaternion.identity) as GameObject);
			enemyIns39 = (UnityEngine.Object.Instantiate(enemy39, GameObject.Find("Enemy_Origin_pt39").transform.position, Quaternion.identity) as GameObject);
			enemyIns40 = (UnityEngine.Object.Instantiate(enemy40, GameObject.Find("Enemy_Origin_pt40").transform.position, Quaternion.identity) as GameObject);
			enemyIns43 = (UnityEngine.Object.Instantiate(enemy43, GameObject.Find("Enemy_Origin_pt43").transform.position, Quaternion.identity) as GameObject);
			enemyIns44 = (UnityEngine.Object.Instantiate(enemy44, GameObject.Find("Enemy_Origin_pt44").transform.position, Quaternion.identity) as GameObject);
			enemyIns45 = (UnityEngine.Object.Instantiate(enemy45, GameObject.Find("Enemy_Origin_pt45").transform.position, Quaternion.identity) as GameObject);
			enemyIns46 = (UnityEngine.Object.Instantiate(enemy46, GameObject.Find("Enemy_Origin_pt46").transform.position, Quaternion.identity) as GameObject);
		}
		if (box.gameObject.tag == "cube8_1")
		{
			// Turns the light off and clears the six cube6 clones. HeliflyToReturn then runs 1
			// second after this entry.
			lght.enabled = false;
			UnityEngine.Object.Destroy(enemyIns47.gameObject);
			UnityEngine.Object.Destroy(enemyIns48.gameObject);
			UnityEngine.Object.Destroy(enemyIns49.gameObject);
			UnityEngine.Object.Destroy(enemyIns50.gameObject);
			UnityEngine.Object.Destroy(enemyIns51.gameObject);
			UnityEngine.Object.Destroy(enemyIns52.gameObject);
			Invoke("HeliflyToReturn", 1f);
		}
	}

	public virtual void Main()
	{
	}
}
