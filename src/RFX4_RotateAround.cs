using UnityEngine;

public class RFX4_RotateAround : MonoBehaviour {

	private Transform t;
	private float currentTime = 0;

	private Quaternion rotation;

	public Vector3 Offset = Vector3.forward;

	public Vector3 RotateVector = Vector3.forward;

	public float LifeTime = 1;

	private Vector3 startRotateVector;

	void Awake () {
		startRotateVector = RotateVector;
	}

	// Use this for initialization
	void Start () {
		t = transform;
		rotation = t.rotation;
	}

	void OnEnable()
	{
		currentTime = 0;
		if (t != null) t.rotation = rotation;
		// Every enable, the first included, takes 1.7 times the vector set before the object woke:
		// a speed of 10 becomes 17 and stays 17.
		RotateVector = startRotateVector * 1.7f;
	}
	
	// Update is called once per frame
	void Update () {
		// A LifeTime at or below 0.0001 means spin forever.
		if (currentTime >= LifeTime && LifeTime > 0.0001f) return;
		currentTime += Time.deltaTime;

		t.Rotate(RotateVector * Time.deltaTime);
	}
}
