using UnityEngine;

public class PrisonerAIState2 : MonoBehaviour
{

    public CompanionAI CompanionState2;
    // Start is called before the first frame update
    void Start()
    {
        CompanionState2 = FindObjectOfType<CompanionAI>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "Prisoner")
        {
            print("prisoner Collide");
           
            // The companion returns to NormalAI three seconds later, and each prisoner entry
            // schedules its own switch.
            Invoke("StateConversion", 3);
        }
    }
    void StateConversion()
    {
        CompanionState2.currentState = CompanionAI.AiState.NormalAI;
    }
}
