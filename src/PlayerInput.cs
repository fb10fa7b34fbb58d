/*
 * Each frame, turns holding the move button into a move request aimed where the camera's cursor
 * ray hits within 200 units.
 */
using UnityEngine;

public class PlayerInput : ActorInput {

	[SerializeField]
	private Camera mainCamera;

	[SerializeField]
	private KeyCode moverButton = KeyCode.Mouse0;

	private void Start () {
	}

	private void Update () {

		WantsToMove = false;

		if(Input.GetKey(moverButton)) {
			WantsToMove = true;
		}
		
		if(mainCamera && WantsToMove) {

			Ray mouseRay = mainCamera.ScreenPointToRay(Input.mousePosition);
			
			Debug.DrawRay(mouseRay.origin, mouseRay.direction * 200f, Color.green);

			RaycastHit hitData;
			if(Physics.Raycast(mouseRay, out hitData, 200f)) {

				MovePoint = hitData.point;
			} else {
				// A miss cancels the request, while MovePoint keeps its last hit.
				WantsToMove = false;
			}
		}

		Debug.DrawLine(MovePoint, MovePoint + Vector3.up * 3f, Color.red);
	}
}
