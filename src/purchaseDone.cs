using UnityEngine;

public class purchaseDone : MonoBehaviour
{

    public GameObject adsOff;
    public GameObject purchaseBuutton;

    // Start is called before the first frame update
    void Start()
    {
        // A missing key reads as 0, so ads stay on until the purchase flag is saved as 1.
        if (PlayerPrefs.GetInt("PurchasedRemoveAds") == 1)
        {
            adsOff.SetActive(false);
            purchaseBuutton.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void iapButton()
    {
        
        adsOff.SetActive(false);
        purchaseBuutton.SetActive(false);
        PlayerPrefs.SetInt("PurchasedRemoveAds", 1);
    }
}
