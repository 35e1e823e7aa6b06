using System;
using UnityEngine;

/// <summary>
/// The return flight: kept disabled by enemyactive1 until the last zone is crossed, then flies the
/// helicopter back.
/// </summary>
[Serializable]
public class HeliAIReturn2 : MonoBehaviour
{
	public float speed = 10f;

	public virtual void Update()
	{
		transform.position += Vector3.back * speed * Time.deltaTime;
	}
}
