/*
 * Makes a 2D rigidbody jump upward on each left mouse press and reports what it touches to the
 * shared GameManager. Objects tagged "Pipe" end the game, and objects tagged "Pass" add 10 points.
 * Trigger and solid collision callbacks apply the same rules, so either collider setup gives the
 * same result.
 */
using UnityEngine;

public class Control_bird : MonoBehaviour {

    public float force;
    private Rigidbody2D rb;

	// Use this for initialization
	void Start () {
        rb = GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame
	void Update () {
        //刚体施力
        if(Input.GetMouseButtonDown(0))
        {
            rb.AddForce(new Vector2(0, force));
        }
	}

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.tag == "Pipe")
        {
            Debug.Log("Trigger游戏结束");
            // GameManager.instance is set in that manager's Awake, so a GameManager must exist in
            // the scene before any contact happens.
            GameManager.instance.gameOver();
        }else if (collision.tag == "Pass")
        {
            Debug.Log("Trigger得分了");
            GameManager.instance.addScore(10);
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.tag == "Pipe")
        {
            Debug.Log("collider游戏结束");
            GameManager.instance.gameOver();
        }
        else if(collision.collider.tag == "Pass")
        {
            Debug.Log("collider得分了");
            GameManager.instance.addScore(10);
        }
    }
}
