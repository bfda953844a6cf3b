using UnityEngine;

public class pipe_move : MonoBehaviour {

    public float speed;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Moves by speed per frame, so pipe speed follows the frame rate; stops when Time.timeScale is 0.
        transform.Translate(new Vector3(1 * speed * Time.timeScale, 0, 0));
	}
}
