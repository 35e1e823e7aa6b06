/*
 * Spawns three enemies each time an object tagged train enters this trigger, cloning enemy3,
 * enemy4 and enemy5 at the scene points Enemy_Origin_pt3, pt4 and pt5.
 */
using System;
using UnityEngine;

[Serializable]
public class enemyactive2 : MonoBehaviour
{
	public GameObject enemyLeft;

	public GameObject enemy3;

	public GameObject enemy4;

	public GameObject enemy5;

	private GameObject enemyIns3;

	private GameObject enemyIns4;

	private GameObject enemyIns5;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider box)
	{
		if (box.gameObject.tag == "train")
		{
			print("true");
			// Each train entry spawns a fresh set, and the fields keep only the latest clones.
			// Find returns only active objects, so each spawn point must be active.
			enemyIns3 = (UnityEngine.Object.Instantiate(enemy3, GameObject.Find("Enemy_Origin_pt3").transform.position, Quaternion.identity) as GameObject);
			enemyIns4 = (UnityEngine.Object.Instantiate(enemy4, GameObject.Find("Enemy_Origin_pt4").transform.position, Quaternion.identity) as GameObject);
			enemyIns5 = (UnityEngine.Object.Instantiate(enemy5, GameObject.Find("Enemy_Origin_pt5").transform.position, Quaternion.identity) as GameObject);
		}
	}

	public virtual void Main()
	{
	}
}
