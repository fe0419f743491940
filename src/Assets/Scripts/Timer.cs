/*
 * Runs a 60-second round: each frame it shrinks two caps with the time left and steps a state
 * machine that plays sounds at 30, 51 and 56 seconds, then loads the score scene at 60.
 */
using UnityEngine;

public class Timer : MonoBehaviour {

    public AudioClip SndTickTock;
    public AudioClip SndTickTockEnd;
    public AudioClip SndGameOver;

    float mTime = 0;

    int mState = 0;

    public GameObject Cap1;
    public GameObject Cap2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        mTime += Time.deltaTime;

        // Scale falls linearly from 10 at 0 seconds to 0 at 60, for example 5 at 30 seconds.
        float scale = (60 - mTime) / 60 * 10;

        Cap1.transform.localScale = new Vector3(scale, scale, 1);
        Cap2.transform.localScale = new Vector3(scale, scale, 1);

        // Each state fires its event once and advances, so every sound plays once; state 4 matches
        // no case.
        switch (mState)
        {
            case 0:
                if (mTime >= 30)
                {
                    OnHalfTime();
                    mState = 1;
                }
                break;
            case 1:
                if (mTime >= 51)
                {
                    OnAlmostDone();
                    mState = 2;
                }
                break;
            case 2:
                if (mTime >= 56)
                {
                    OnDone();
                    mState = 3;
                }
                break;
            case 3:
                if (mTime >= 60)
                {
                    OnReallyDone();
                    mState = 4;
                }
                break;
        }
	}

    void OnHalfTime()
    {
        // Needs an AudioSource on this same object.
        GetComponent<AudioSource>().PlayOneShot(SndTickTock);
    }

    void OnAlmostDone()
    {
        GetComponent<AudioSource>().PlayOneShot(SndTickTockEnd);
    }

    void OnDone()
    {
        GetComponent<AudioSource>().PlayOneShot(SndGameOver);
    }

    void OnReallyDone()
    {
        Application.LoadLevel("ScoreScene");
    }
}
