/*
 * Shows a countdown sprite. ShowNum picks a sprite name by index (0 for go, 1 to 3 for lights; any
 * other index throws) and starts a pop-in that Update shrinks over 0.3 seconds of real time.
 */
using UnityEngine;
using System.Collections;

public class ReadyGo : MonoBehaviour
{
    public UISprite sprite;
    private static readonly string[] countdowns = new string[] { "ico_light_go", "light_1", "light_2", "light_3" };

    void Update()
    {
        if(spriteChanged)
        {
            float time = (Time.realtimeSinceStartup - lastTime);
            if (time < 0.3f)
            {
                // Scale is 2 times (1 - t) squared: 2 at t = 0 and 0.98 at t = 0.3; after that,
                // the last scale set stays.
                showScale.x = showScale.y = (1 - time) * (1 - time)* 2 ;
                sprite.cachedTransform.localScale = showScale;
            }
            else
            {
                spriteChanged = false;
            }
        }
    }

    private bool spriteChanged = false;
    private float lastTime = 0;
    private int currentNum = 0;
    private Vector3 showScale = Vector3.one;
    public void ShowNum(int num)
    {
        if(!this.sprite.cachedGameObject.activeSelf)
        {
            this.sprite.cachedGameObject.SetActive(true);
            // After being hidden, any number counts as a change, so 0 hides the sprite again.
            currentNum = -1;
        }
       
        // Repeating the current number restarts nothing.
        if (currentNum != num)
        {
            spriteChanged = true;
            lastTime = Time.realtimeSinceStartup;
            this.sprite.cachedTransform.localScale = new Vector3(2f, 2f, 2f);
            this.sprite.spriteName = countdowns[num];
    
            currentNum = num;
            // Number 0 sets the go sprite and hides it in the same call.
            if(currentNum == 0)
            {
                Hide();
            }
        }
    }

    public void Hide()
    {
        this.sprite.cachedGameObject.SetActive(false);
    }

    IEnumerator HideGo()
    {
        yield return new WaitForSeconds(1f);
        Hide();
    }
}
