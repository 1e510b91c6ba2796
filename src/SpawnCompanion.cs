using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Spawns owned pets near the player, up to the count stored in PlayerPrefs. Each spawn raises
/// CurrentCompanions and each pet's DeathEvent lowers it again.
/// </summary>
public class SpawnCompanion : MonoBehaviour
{
    //How many Pets the Player Owns
    public int TotallPetsOwned;
    //Is Pig Purchased
    public int OwnsPig;
    //Is Sheep Purchased
    public int OwnsSheep;
    //Is Chicken Purchased
    public int OwnsChicken;
    //Is Goat Purchased
    public int OwnsGoat;

    //The Amount of Companions the Player can Have.
    public int TotalAllowedCompanions;

    //The Companion AI Prefab you wish to spawn
    public GameObject CompanionAIObjectPig;

    public GameObject CompanionAIObjectSheep;

    public GameObject CompanionAIObjectChicken;

    public GameObject CompanionAIObjectGoat;

    //The current number of Companions
    private int CurrentCompanions;

    //Message telling the player they don't own the pet
    public Text MsgText;

    //Pig Sound Audio Effect
    public GameObject PigSound;

    //Sheep Sound Audio Effects
    public GameObject SheepSound;

    //Chicken Sound Audio Effects
    public GameObject ChickenSound;

    //Goat Sound Audio Effects
    public GameObject GoatSound;

    //List All Pets. For Now Used to Have Pets Follow
    public List<GameObject> PetsList = new List<GameObject>();

    //To Have Pets Follow Here
    public Transform player;
    public Transform car;

    //To Have Pets Stay Here In One Place
    public GameObject PetsStayButton;

    //To Have Pets Follow Again
    public GameObject PetsFollowButton;
    public bool StayHere;

    void Start()
    {//When opening the game, have the pets load and listen
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install owns no pets and may
        // spawn none.
        OwnsPig = PlayerPrefs.GetInt("OwnsPig");
        OwnsSheep = PlayerPrefs.GetInt("OwnsSheep");
        OwnsChicken = PlayerPrefs.GetInt("OwnsChicken");
        OwnsGoat = PlayerPrefs.GetInt("OwnsGoat");
        TotallPetsOwned = PlayerPrefs.GetInt("TotallPetsOwned");
        TotalAllowedCompanions = TotallPetsOwned;
    }

    public void PetsCheck()
    {//Check you build data
        OwnsPig = PlayerPrefs.GetInt("OwnsPig");
        OwnsSheep = PlayerPrefs.GetInt("OwnsSheep");
        OwnsChicken = PlayerPrefs.GetInt("OwnsChicken");
        OwnsGoat = PlayerPrefs.GetInt("OwnsGoat");
        TotallPetsOwned = PlayerPrefs.GetInt("TotallPetsOwned");
        TotalAllowedCompanions = TotallPetsOwned;
        // There are four animal types, so the stored total is capped at 4 and written back. A
        // stored 6 becomes 4.
        if (TotallPetsOwned >= 4)
        {
            TotallPetsOwned = 4;
            PlayerPrefs.SetInt("TotallPetsOwned", TotallPetsOwned);
            TotalAllowedCompanions = TotallPetsOwned;
        }
    }

    public void SpawnPig()
    {
        //Check you build data
        OwnsPig = PlayerPrefs.GetInt("OwnsPig");
        // The total is read again on every call so purchases made after Start take effect without
        // a reload.
        TotallPetsOwned = PlayerPrefs.GetInt("TotallPetsOwned");
        TotalAllowedCompanions = TotallPetsOwned;
        //Run a check to see if the current companions is less than the amount allowed.
        if (CurrentCompanions < TotalAllowedCompanions && OwnsPig == 1)
        {
            //Disable msgText
            MsgText.GetComponent<Text>().enabled = false;
            //Spawn a new companion in front of the player.
            GameObject PetPig = Instantiate(CompanionAIObjectPig, player.transform.position + player.transform.forward * 5 + Random.insideUnitSphere * 2, Quaternion.identity);

            //Add a listener to the DeathEvent so we can keep track.
            PetPig.GetComponent<Emerald_AI>().DeathEvent.AddListener(() => RemoveAI());
            //Add to the count of spawned companions.
            CurrentCompanions++;
            //Play Animal Sound
            PigSound.GetComponent<AudioSource>().Play();
            //List All Companions To Be Called Towards Player
            PetsList.Add(PetPig);
            //Display Here Button
            PetsStayButton.SetActive(true);
            // The Stay button is the default, but while pets are told to stay the Follow button is
            // shown instead, so a new spawn keeps the buttons matching StayHere.
            if(StayHere == true)
            {
                PetsStayButton.SetActive(false);
                PetsFollowButton.SetActive(true);
            }
        }
        // Only a stored 1 counts as owned. The message shows only for 0. When the pet is owned but
        // the limit is reached, nothing spawns and the message is left as it was.
        if (OwnsPig == 0)
        {//Tell Player They Don't Own Pet
            MsgText.GetComponent<Text>().enabled = true;
        }
    }

        /// <summary>
        /// Same steps as SpawnPig, using the sheep prefab, key and sound.
        /// </summary>
        public void SpawnSheep()
    {
        //Check you build data
        OwnsSheep = PlayerPrefs.GetInt("OwnsSheep");
        TotallPetsOwned = PlayerPrefs.GetInt("TotallPetsOwned");
        TotalAllowedCompanions = TotallPetsOwned;
        //Run a check to see if the current companions is less than the amount allowed.
        if (CurrentCompanions < TotalAllowedCompanions && OwnsSheep == 1)
        {
            //Disable msgText
            MsgText.GetComponent<Text>().enabled = false;
            //Spawn a new companion in front of the player.
            GameObject PetSheep = Instantiate(CompanionAIObjectSheep, player.transform.position + player.transform.forward * 5 + Random.insideUnitSphere * 2, Quaternion.identity);
            //Add a listener to the DeathEvent so we can keep track.
            PetSheep.GetComponent<Emerald_AI>().DeathEvent.AddListener(() => RemoveAI());
            //Add to the count of spawned companions.
            CurrentCompanions++;

            //Play Animal Sound
            SheepSound.GetComponent<AudioSource>().Play();
            //List All Companions To Be Called Towards Player
            PetsList.Add(PetSheep);
            //Display Here Button
            PetsStayButton.SetActive(true);
            if (StayHere == true)
            {
                PetsStayButton.SetActive(false);
                PetsFollowButton.SetActive(true);
            }
        }
        if (OwnsSheep == 0)
        {//Tell Player They Don't Own Pet
            MsgText.GetComponent<Text>().enabled = true;
        }
    }

        /// <summary>
        /// Same steps as SpawnPig, using the chicken prefab, key and sound.
        /// </summary>
        public void SpawnChicken()
    {
        //Check you build data
        OwnsChicken = PlayerPrefs.GetInt("OwnsChicken");
        TotallPetsOwned = PlayerPrefs.GetInt("TotallPetsOwned");
        TotalAllowedCompanions = TotallPetsOwned;
        //Run a check to see if the current companions is less than the amount allowed.
        if (CurrentCompanions < TotalAllowedCompanions && OwnsChicken == 1)
        {
            //Disable msgText
            MsgText.GetComponent<Text>().enabled = false;
            //Spawn a new companion in front of the player.
            GameObject PetChicken = Instantiate(CompanionAIObjectChicken, player.transform.position + player.transform.forward * 5 + Random.insideUnitSphere * 2, Quaternion.identity);
            //Add a listener to the DeathEvent so we can keep track.
            PetChicken.GetComponent<Emerald_AI>().DeathEvent.AddListener(() => RemoveAI());
            //Add to the count of spawned companions.
            CurrentCompanions++;
            //Play Animal Sound
            ChickenSound.GetComponent<AudioSource>().Play();
            //List All Companions To Be Called Towards Player
            PetsList.Add(PetChicken);
            //Display Here Button
            PetsStayButton.SetActive(true);
            if (StayHere == true)
            {
                PetsStayButton.SetActive(false);
                PetsFollowButton.SetActive(true);
            }
        }
        if (OwnsChicken == 0)
        {//Tell Player They Don't Own Pet
            MsgText.GetComponent<Text>().enabled = true;
        }
    }

        /// <summary>
        /// Same steps as SpawnPig, using the goat prefab, key and sound.
        /// </summary>
        public void SpawnGoat()
    {
        //Check you build data
        OwnsGoat = PlayerPrefs.GetInt("OwnsGoat");
        TotallPetsOwned = PlayerPrefs.GetInt("TotallPetsOwned");
        TotalAllowedCompanions = TotallPetsOwned;
        //Run a check to see if the current companions is less than the amount allowed.
        if (CurrentCompanions < TotalAllowedCompanions && OwnsGoat == 1)
        {
            //Disable msgText
            MsgText.GetComponent<Text>().enabled = false;
            //Spawn a new companion in front of the player.
            GameObject PetGoat = Instantiate(CompanionAIObjectGoat, player.transform.position + player.transform.forward * 5 + Random.insideUnitSphere * 2, Quaternion.identity);

            //Add a listener to the DeathEvent so we can keep track.
            PetGoat.GetComponent<Emerald_AI>().DeathEvent.AddListener(() => RemoveAI());
            //Add to the count of spawned companions.
            CurrentCompanions++;
            //Play Animal Sound
            GoatSound.GetComponent<AudioSource>().Play();
            //List All Companions To Be Called Towards Player
            PetsList.Add(PetGoat);
            //Display Here Button
            PetsStayButton.SetActive(true);
            if (StayHere == true)
            {
                PetsStayButton.SetActive(false);
                PetsFollowButton.SetActive(true);
            }
        }
        if (OwnsGoat == 0)
        {//Tell Player They Don't Own Pet
            MsgText.GetComponent<Text>().enabled = true;
        }
    }

    /// <summary>
    /// Retargets every listed pet to the car. StayHere and the buttons are left unchanged.
    /// </summary>
    public void PetsTruckTarget()
    {//When In Truck Have Pets Target The Truck.
        foreach (GameObject g in PetsList)
        {
            //Stop Pet Before Calling
            g.GetComponent<Emerald_AI>().SetBehavior(Emerald_AI.CurrentBehavior.Passive);
            //Make Them Follow
            g.GetComponent<Emerald_AI>().SetBehavior(Emerald_AI.CurrentBehavior.Companion);
            //Add In Truck Command
            g.GetComponent<Emerald_AI>().SetFollowerCompanion(car);
        }
    }

    /// <summary>
    /// Retargets every listed pet to the player. StayHere and the buttons are left unchanged.
    /// </summary>
    public void PetsPlayerTarget()
    {//When Pets No Stay Is Here, Have Pets Re-Target Player.
        foreach (GameObject g in PetsList)
        {
            //Stop Pet Before Calling
            g.GetComponent<Emerald_AI>().SetBehavior(Emerald_AI.CurrentBehavior.Passive);
            //Make Them Follow
            g.GetComponent<Emerald_AI>().SetBehavior(Emerald_AI.CurrentBehavior.Companion);
            //Add Player Command
            g.GetComponent<Emerald_AI>().SetFollowerCompanion(player);
        }
    }

    //Pets Follow Again
    public void PetsFollow()
    {
        // Pets go back to Companion behaviour, undoing the Passive state set by PetsStay.
        foreach (GameObject g in PetsList)
        {
            g.GetComponent<Emerald_AI>().SetBehavior(Emerald_AI.CurrentBehavior.Companion);
            //Make Them Follow
            g.GetComponent<Emerald_AI>().Follow();
        }
        // Swaps the buttons back and clears StayHere so later spawns show the Stay button.
        PetsStayButton.SetActive(true);
        PetsFollowButton.SetActive(false);
        StayHere = false;
    }

    public void PetsStay()
    {
        //Stay Here
        foreach (GameObject g in PetsList)
        {
            // Passive behaviour is what holds each pet in place until PetsFollow runs.
            g.GetComponent<Emerald_AI>().SetBehavior(Emerald_AI.CurrentBehavior.Passive);
        }
        PetsStayButton.SetActive(false);
        PetsFollowButton.SetActive(true);
        StayHere = true;
    }

    /// <summary>
    /// Pruning runs 2 seconds after this call, so only pets already destroyed by then are removed.
    /// </summary>
    public void StartCheck()
    {
        StartCoroutine(CheckPetListAfterDelay());
    }

    IEnumerator CheckPetListAfterDelay()
    {
        yield return new WaitForSeconds(2f);
        CheckPetList();
    }

    public void CheckPetList()
    {//Remove Null Entry. This should help later.
        // Walks backwards so RemoveAt never shifts an entry that is still to be checked. Unity's
        // == null is also true for destroyed objects. For example, [A, null, B, null] becomes [A,
        // B].
        for (int i = PetsList.Count - 1; i > -1; i--)
        {
            if (PetsList[i] == null)
            {
                PetsList.RemoveAt(i);
            }
        }
        // With no pets left, neither button has anything to act on, so both are hidden.
        if (PetsList.Count == 0)
        {//Remove List Button
            PetsStayButton.SetActive(false);
            PetsFollowButton.SetActive(false);
        }
        StopCoroutine(CheckPetListAfterDelay());
    }

    /// <summary>
    /// Only the count changes here. The dead pet's list entry stays until CheckPetList removes it.
    /// </summary>
    public void RemoveAI()
    {
        //Remove from the total companions.
        CurrentCompanions--;
    }
}
