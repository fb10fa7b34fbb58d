using UnityEngine;
using UnityEngine.AI;

[RequireComponent(typeof(NavMeshAgent))]
public class ActorMovementController : MonoBehaviour {

	[SerializeField]
	private ActorInput actorInput;

	private NavMeshAgent _agent;
	private Coroutine _moverProcess;

	private void Awake () {
		_agent = GetComponent<NavMeshAgent>();
	}

	private void OnEnable () {

		if(_moverProcess == null) {
			_moverProcess = this.StartCoroutine(MoverProcess());
		}
	}

	private void OnDisable () {
		if(_moverProcess != null) {
			// Clearing the handle lets OnEnable start a fresh loop after re-enabling, since its
			// null check would otherwise skip it.
			this.StopCoroutine(_moverProcess);
			_moverProcess = null;
		}
	}

	private void Start () {
	}

	private void Update () {
	}
	private System.Collections.IEnumerator MoverProcess () {
		while(true) {

			//process all incoming orders
			if(actorInput && actorInput.WantsToMove) {
				// Runs every frame the button is held over ground, so the path is re-planned toward
				// the latest point.
				_agent.SetDestination(actorInput.MovePoint);
			}

			yield return null;
		}
	}
}
