/*
 * Keeps the score, spawns pipes and ends the game. Other scripts reach it through the static
 * instance set in Awake, which runs before Start at scene load. Start shows the first score by
 * adding 0, then spawns a pipe every time seconds. Game over sets timeScale to 0, which also
 * pauses WaitForSeconds and so stops spawning.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour {

    public GameObject pipePrefab;
    private int score;
    public Text scoreText;
    public static GameManager instance;
    public GameObject endPanel;
    public float time = 1f;

	// Use this for initialization
	void Start () {
        addScore(0);

        StartCoroutine(CreatePipe(time));
	}

    IEnumerator CreatePipe(float time)
    {
        while (true)
        {
            // Each pipe appears at x=2 with a random height between -2.5 and -1.
            GameObject pipe = Instantiate(pipePrefab, new Vector3(2,Random.Range(-2.5f,-1f),0),Quaternion.identity) as GameObject;
            yield return new WaitForSeconds(time);
        }
    }

    // Update is called once per frame
    void Update () {
        
    }

    public void addScore(int extralScore)
    {
        score += extralScore;
        scoreText.text = "score:" + score;
    }

    //单例化
    private void Awake()
    {
        instance = this;
    }

    //游戏结束
    public void gameOver()
    {
        endPanel.SetActive(true);
        Time.timeScale = 0;
    }
    
}
