/*
 * Plays the attached AudioSource on collisions: once when the object leaves a "Ground"-tagged
 * collider after a 0.7-second arming delay, and every time a "Player"-tagged object hits it.
 */
using UnityEngine;

public class PlayTheDangerousSound : MonoBehaviour
{
    public AudioSource audiosource;
    public bool HasPlayed;
    public bool Istime;
    public ShootingAI shootingAI;
    // Start is called before the first frame update
    void Start()
    {
        audiosource = GetComponent<AudioSource>();
        // Istime stays false for the first 0.7 seconds, so leaving the ground during that time
        // neither plays nor sets HasPlayed.
        Invoke("ChangeIsTime", 0.7f);
    }

    void ChangeIsTime()
    {
        Istime = true;
    }
    void OnCollisionExit(Collision other)
    {
        if (other.gameObject.tag == "Ground" && Istime == true && HasPlayed == false)
        {
            if (!audiosource.isPlaying)
            {
                audiosource.Play();
            }
            HasPlayed = true;
            
        }

    }
    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Player")
        {
            // The Player case ignores HasPlayed and Istime and restarts the clip even mid-play.
            audiosource.Play();
            print("Player Triggered");
        }
        
    }

}
