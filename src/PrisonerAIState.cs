using UnityEngine;

public class PrisonerAIState : MonoBehaviour
{
    
    public CompanionAI CompanionState;
    public GameObject Police;
    // Start is called before the first frame update
    void Start()
    {
        CompanionState = FindObjectOfType<CompanionAI>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "Player")
        {
            // The player entering this trigger puts the companion into tempAI and switches the
            // police AI on.
            CompanionState.currentState = CompanionAI.AiState.tempAI;
            Police.GetComponent<PoliceAI>().enabled = true;
        }
    }

}
