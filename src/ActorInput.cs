using UnityEngine;

//super is the base class
public class ActorInput : MonoBehaviour {
	
	/// <summary>
	/// Subclasses set these; readers only poll them.
	/// </summary>
	public bool WantsToMove { get; protected set; }
	public Vector3 MovePoint { get; protected set; }
	 
}
