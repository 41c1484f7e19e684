// Stand-in for the cutscene plug-in: Play() only marks it playing.
using UnityEngine;

namespace CinemaDirector;

public class Cutscene : MonoBehaviour
{
    public bool isPlaying;

    public void Play() => isPlaying = true;
}
