using UnityEngine;

public class TitleController : MonoBehaviour {

    bool mDone = false;
    float mTimeInScene = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (mDone)
            return;

        mTimeInScene += Time.deltaTime;

        // Input counts after two seconds; after fifteen the game starts anyway, and mDone keeps
        // FadeOut to one call.
        if ((InputHelper.IsActive() && mTimeInScene > 2.0f) ||
            mTimeInScene > 15)
        {
            mDone = true;
            SceneChanger.Instance().FadeOut("GameScene");
        }
	}
}
