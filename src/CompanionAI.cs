/*
 * Holds a companion's AI state, read by Scene and the tests, starting at NormalAI.
 */
using UnityEngine;

public class CompanionAI : MonoBehaviour
{
    public enum AiState { NormalAI, tempAI }
    public AiState currentState;
}
