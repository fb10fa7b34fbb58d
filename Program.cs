// Each argument is a frame: x,y holds Mouse0 at (x, y), x,y,up holds none; off and on toggle the mover.
using System.Reflection;
using UnityEngine;
using UnityEngine.AI;

// Wires the agent, an input reader with a camera and the mover through private fields, then sends
// Awake and OnEnable in Unity's order. Each argument then runs one frame: input Update, one
// coroutine step, and a printout of the agent's destination.
NavMeshAgent agent = new NavMeshAgent();
PlayerInput input = new PlayerInput();
ActorMovementController mover = new ActorMovementController();
mover.components.Add(agent);
Set(input, "mainCamera", new Camera());
Set(mover, "actorInput", input);
Send(mover, "Awake");
Send(mover, "OnEnable");
foreach(string arg in args) {
	if(arg == "off" || arg == "on") {
		Send(mover, arg == "off" ? "OnDisable" : "OnEnable");
		continue;
	}
	string[] parts = arg.Split(',');
	Input.keyHeld = parts.Length > 2 ? KeyCode.None : KeyCode.Mouse0;
	Input.mousePosition = new Vector3(float.Parse(parts[0]), float.Parse(parts[1]), 0f);
	Send(input, "Update");
	// MoveNext advances each coroutine one step per frame; a routine that returns false has
	// finished and is dropped.
	mover.coroutines.RemoveAll(routine => !routine.MoveNext());
	// While no destination has been set, this prints an empty line, since the value is a null
	// Vector3?.
	System.Console.WriteLine(agent.destination);
}

void Set (object target, string field, object value) {
	target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
}

void Send (object target, string method) {
	target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
}
