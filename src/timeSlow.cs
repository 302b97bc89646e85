/*
 * Runs a clickable button that slows game time. Update copies the slow settings from the
 * levelsNstuff component on gameZone every frame and enables the button once the feature is
 * unlocked. A click lowers Time.timeScale, sets slowActive on levelsNstuff and starts a cooldown.
 * FixedUpdate counts down both the cooldown and the slow, and restores normal speed when the slow
 * ends.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class timeSlow : MonoBehaviour
{
    BoxCollider2D cdDisable;
    SpriteRenderer render;
    public Color cdColor;
    public Color afterCdColor;
    public float timer_cooldown;
    bool timer_locked_out;
    float timer;
    float slowTimer;

    public TMP_Text cdTimer;
    public float effectTimer;

    public float slowAmount;

    public GameObject gameZone;

    public bool slowActive = false;


    bool stillLocked;

    void Start()
    {
        stillLocked = true;
        cdDisable = GetComponent<BoxCollider2D>();
        render = GetComponent<SpriteRenderer>();
        // The button stays unclickable until levelsNstuff reports it unlocked.
        GetComponent<BoxCollider2D>().enabled = false;
        render.color = cdColor;
        timer = timer_cooldown;
        slowTimer = effectTimer;
    }
    public void Update()
    {
        // These values are re-read each frame, so changes made on levelsNstuff take effect on the
        // next click.
        slowAmount = gameZone.GetComponent<levelsNstuff>().slowAmount;
        timer_cooldown = gameZone.GetComponent<levelsNstuff>().slowCD;
        effectTimer = gameZone.GetComponent<levelsNstuff>().slowTime;

        // stillLocked makes this run once, on the first frame after unlocking.
        if (gameZone.GetComponent<levelsNstuff>().unlockTimeFreeze == true && stillLocked)
        {
            GetComponent<BoxCollider2D>().enabled = true;
            render.color = afterCdColor;
            
            stillLocked = false;
        }

        
    }

  
   
    

    private void FixedUpdate()
    {   
        if (timer_locked_out)
        {

            // Dividing by timeScale makes this count real seconds. At timeScale 0.5 with a 0.02
            // fixed step, each step subtracts 0.04, and steps come 0.04 real seconds apart.
            timer -= Time.deltaTime / Time.timeScale;
            // The cast truncates the value, so 2.7 seconds shows as "2".
            cdTimer.SetText(((int)timer).ToString());
            cdTimer.enabled = true;

            if (timer <= 0.0f)
            {
                timer = timer_cooldown;
                timer_locked_out = false;
                // This toggles the collider back on after the click turned it off.
                cdDisable.enabled = !cdDisable.enabled;
                render.color = afterCdColor;
                cdTimer.enabled = false;
            }
        }
        if (gameZone.GetComponent<levelsNstuff>().slowActive)
        {
            slowTimer-= Time.deltaTime / Time.timeScale;
            if (slowTimer <= 0.0f)
            {
                slowTimer = effectTimer;
                Time.timeScale = 1f;
                gameZone.GetComponent<levelsNstuff>().slowActive = false;
            }
        }
    }

    void OnMouseDown()
    {
        FindObjectOfType<audioManager>().Play("freezeTime");
        gameZone.GetComponent<levelsNstuff>().slowActive = true;
        // Turning off the collider blocks repeat clicks during the cooldown.
        cdDisable.enabled = !cdDisable.enabled;
        render.color = cdColor;
        timer_locked_out = true;
        timer = timer_cooldown;

        //slow(s)

        effectTimer = gameZone.GetComponent<levelsNstuff>().slowTime;
        slowTimer = effectTimer;
        // A slowAmount of 0.25 gives a timeScale of 0.75.
        Time.timeScale = 1-slowAmount;
    }

}
