/*
 * Spins this object about its local up axis by speed degrees each second.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarContainerRotate : MonoBehaviour
{
	public float speed;
	
	void Update () {
		this.transform.Rotate (Vector3.up * Time.deltaTime * speed);
	}

}
