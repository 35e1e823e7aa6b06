/*
 * Deactivates three enemies set in the Inspector when an object tagged train enters this trigger;
 * they stay in the scene inactive rather than being destroyed.
 */
using System;
using UnityEngine;

[Serializable]
public class enemydeactivation1 : MonoBehaviour
{
	public GameObject enemyLeft;

	public GameObject enemyLeft1;

	public GameObject enemyLeft2;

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
			enemyLeft.SetActive(false);
			enemyLeft1.SetActive(false);
			enemyLeft2.SetActive(false);
		}
	}

	public virtual void Main()
	{
	}
}
