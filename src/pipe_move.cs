using UnityEngine;

public class pipe_move : MonoBehaviour {

    public float speed;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Moves by speed per second, so pipe speed does not follow the frame rate; stops when Time.timeScale is 0.
        transform.Translate(new Vector3(1 * speed * Time.deltaTime, 0, 0));
	}
}
