/*
 * Shows one number, either the last score or the stored highscore, by spawning a number prefab as
 * a child. It then fades to the title scene after input or a timeout.
 */
using UnityEngine;

public class ScoreDisplay : MonoBehaviour {

    float mTimeInScene = 0;
    bool mDone = false;

    public GameObject NumberPrefab;

    public bool IsHighscore;

	// Use this for initialization
	void Start () {

        int score = PlayerPrefs.GetInt("score");
        int highscore = PlayerPrefs.GetInt("highscore");

        // The highscore is saved before display, so a highscore display already shows a new
        // record.
        if (score > highscore)
        {
            highscore = score;
            PlayerPrefs.SetInt("highscore", highscore);
        }

        GameObject number0 = (GameObject)Instantiate(NumberPrefab, transform.position, Quaternion.identity);
        number0.transform.parent = transform;

        number0.GetComponent<Number>().SetNumber(IsHighscore ? highscore : score, false);
	}
	
	// Update is called once per frame
	void Update () {

        if (mDone)
            return;

        mTimeInScene += Time.deltaTime;

        // Input is ignored for the first 2 seconds, and after 10 seconds the scene changes anyway;
        // mDone makes the fade request happen once.
        if ((InputHelper.IsActive() && mTimeInScene > 2.0f) ||
            mTimeInScene > 10)
        {
            mDone = true;
            SceneChanger.Instance().FadeOut("TitleScene");
        }
	}
}
