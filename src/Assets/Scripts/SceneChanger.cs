/*
 * Keeps one object that survives scene loads and loads a requested level a second later: FadeOut
 * stores the level and restarts the clock, and each Update adds frame time until reaching one.
 */
using UnityEngine;

public class SceneChanger : MonoBehaviour {

    static SceneChanger sInstance;

    string mLevel;
    float mTime = 0;

    public static SceneChanger Instance()
    {
        if (sInstance == null)
        {
            sInstance = new GameObject().AddComponent<SceneChanger>();
            DontDestroyOnLoad(sInstance.gameObject);
        }
        return sInstance;
    }

    public void FadeOut(string level)
    {
        mLevel = level;
        mTime = 0;
    }

	// Update is called once per frame
	void Update () {

        if (mLevel == null)
            return;

        mTime += Time.deltaTime;

        if (mTime >= 1)
        {
            Application.LoadLevel(mLevel);
            mLevel = null;
        }
	}
}
