/*
 * Rotates this object by single-finger touch drags. A touch that starts with no hit pending
 * raycasts from the touch point and keeps that ray's quaternion times the last rotation as an
 * offset. Moves while a hit is flagged build a new target and slerp localRotation toward it.
 * Ending the touch stores the rotation for the next drag and clears the flag.
 */
using UnityEngine;

[System.Serializable]
public class rotate : MonoBehaviour {

	public Quaternion startQuat;
	public Quaternion targetQuat;
	public float amountToInterpolate=0.5f;

	public Quaternion lastRot;

	public Quaternion offSetQuat;



	public RaycastHit objHit;
	public bool objectHit=false;

	// Use this for initialization
	public virtual void Start  () {

		lastRot = transform.localRotation;

	}
	

	public virtual Quaternion  ShootRay (Vector3  p ) {
		
		var  ray  =  Camera.main.ScreenPointToRay (p );
		var  quat  =  new Quaternion ();
		RaycastHit  hit;
		if(Physics. Raycast (ray ,out hit , 1000)){
			
			Debug.Log (
				"Ray Shot and hit!"
			);
			objectHit=true;
			objHit=hit;
		}
		
		// objectHit stays true until the touch ends, so a later ray that misses still fills x, y
		// and z from the point 10 units along it; w stays 0.
		if(objectHit) {
			
			quat.x= ray.GetPoint (10).x;
			quat.y= ray.GetPoint (10).y;
			quat.z= ray.GetPoint (10).z;
		}
		return quat;
			
	}
		
	
	public virtual void  Update   () {

		var touch  = new  Touch  ();
		if (Input.touchCount>0	)
		touch = Input.GetTouch(0);

		if(Input.touchCount>0	)
		if(Input.GetTouch(0).phase ==TouchPhase.Began &&objectHit==false)
		{
			Debug.Log ("Begin Touch");
			startQuat= lastRot;
			offSetQuat= ShootRay (touch.position) *startQuat;


		}
		if(Input.touchCount>0	)
		if(Input.GetTouch(0).phase == TouchPhase.Ended)
				{
			if(objectHit){
				lastRot= transform.localRotation;
			}
			Debug.Log("End Touch");

			objectHit=false;
		}

		if(Input.touchCount>0	)
		if(Input.GetTouch(0).phase ==TouchPhase.Moved   &&objectHit==true)
		{
			Debug.Log ("Move Touch");

			targetQuat= ShootRay (touch.position) * offSetQuat;

			// The blend factor is small each frame, e.g. 0.016 × 0.5 = 0.008.
			transform.localRotation= Quaternion.Slerp (startQuat,targetQuat,Time.deltaTime  *amountToInterpolate );
			startQuat=targetQuat;

		}
				



	}
}
