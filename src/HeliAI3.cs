using System;
using UnityEngine;

/// <summary>
/// Steers the helicopter ahead through the level; enemyactive1 disables it when the return flight
/// takes over.
/// </summary>
[Serializable]
public class HeliAI3 : MonoBehaviour
{
	public float speed = 10f;

	public virtual void Update()
	{
		transform.position += Vector3.forward * speed * Time.deltaTime;
	}
}
