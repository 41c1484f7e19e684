/*
 * Empty component with no members beyond those inherited from MonoBehaviour.
 */
using UnityEngine;

public class ShootingAI : MonoBehaviour
{
}
