/*
 * Empty component; Scene only sets and reads its inherited enabled flag.
 */
using UnityEngine;

public class PoliceAI : MonoBehaviour
{
}
