/*
 * After a five-second delay, finds the objects tagged Player and AI and caches their rigidbodies.
 * When either enters this trigger, it is pushed opposite this object's forward direction, and a
 * Player contact also activates the bonus coins object.
 */
using UnityEngine;


public class AddForce : MonoBehaviour
{
    public Rigidbody rigidbody;
	public Rigidbody rigidbodyAI;
	public GameObject player;
	public GameObject AI;
	public GameObject bonusCoins;
	public int speed = 7000000;
   	public int AIspeed = 7000000;
  	void Start () 
	{
		// Until this runs, trigger contacts use whatever rigidbodies were assigned in the
		// Inspector.
		Invoke("getRigidBody", 5);
	}

	void getRigidBody()
	{
		player = GameObject.FindWithTag("Player");
		rigidbody = player.GetComponent<Rigidbody>();

		AI = GameObject.FindWithTag("AI");
		rigidbodyAI = AI.GetComponent<Rigidbody>();
  }
  void OnTriggerEnter (Collider col)
  {
    // if obj is tag player.
		if (col.gameObject.tag == "Player") 
		{
			rigidbody.AddForce(-transform.forward * speed);
			print ("forceAdded");
			bonusCoins.SetActive(true);
	   	}

	   if (col.gameObject.tag == "AI") 
	   {
		   rigidbodyAI.AddForce(-transform.forward * AIspeed);
		   
		   print ("forceAdded");
				
	   }

  }

	void Update () 
	{

	}
}
