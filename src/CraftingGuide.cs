/*
 * Pages through six guide panels. Next and Previous only change currentIndex, and once per frame
 * Update turns that index into a single active entry among listOfObjects[0] to [5]. Stepping past
 * the last page wraps round to the first. After Update runs, the index is back within 0..5.
 */
using UnityEngine;

public class CraftingGuide : MonoBehaviour
{

    /// <summary>
    /// Needs at least six entries, because Update indexes 0 through 5 directly. Entries past index
    /// 5 are never switched on or off here.
    /// </summary>
    public GameObject[] listOfObjects;

    /// <summary>
    /// The page being shown. It is public, so it can be set from outside, and Update brings it back
    /// into range on the next frame.
    /// </summary>
    public int currentIndex;


    // Start is called before the first frame update
   public void Start()
   {

    }

    /// <summary>
    /// There is no bound check here. Update turns an index of 6 back into 0 before the page is
    /// drawn.
    /// </summary>
    public void Next()
    {
        currentIndex +=1;

    }

    /// <summary>
    /// Like Next, this leaves range checks to Update, so the index may briefly read -1.
    /// </summary>
    public void Previous()
    {
        currentIndex-=1; 
    }


    // Update is called once per frame

    public void Update()
   {
      // Going below zero clamps to the first page instead of wrapping to the last; index 0 shows it.
      if (currentIndex <= 0)
       {

            currentIndex = 0;

            listOfObjects[0].SetActive(true);
            listOfObjects[1].SetActive(false);
            listOfObjects[2].SetActive(false);
            listOfObjects[3].SetActive(false);
            listOfObjects[4].SetActive(false);
            listOfObjects[5].SetActive(false);
        }

        else if (currentIndex > 5)
        {

            // Going past the last page wraps to page 0. For example, Next on page 5 gives 6, and
            // Update shows page 0 again.
            currentIndex = 0;

            listOfObjects[0].SetActive(true);
            listOfObjects[1].SetActive(false);
            listOfObjects[2].SetActive(false);
            listOfObjects[3].SetActive(false);
            listOfObjects[4].SetActive(false);
            listOfObjects[5].SetActive(false);
        }

        // After the range fix above, the index is either 0 or within 1..5. So at most one branch
        // below runs, and for index 0 none of them run, which leaves the page set above.
        if (currentIndex == 1)
        {
            listOfObjects[0].SetActive(false);
            listOfObjects[1].SetActive(true);
            listOfObjects[2].SetActive(false);
            listOfObjects[3].SetActive(false);
            listOfObjects[4].SetActive(false);
            listOfObjects[5].SetActive(false);
        }
        else if (currentIndex == 2)
        {
            listOfObjects[0].SetActive(false);
            listOfObjects[1].SetActive(false);
            listOfObjects[2].SetActive(true);
            listOfObjects[3].SetActive(false);
            listOfObjects[4].SetActive(false);
            listOfObjects[5].SetActive(false);
        }

        else if (currentIndex == 3)
        {
            listOfObjects[0].SetActive(false);
            listOfObjects[1].SetActive(false);
            listOfObjects[2].SetActive(false);
            listOfObjects[3].SetActive(true);
            listOfObjects[4].SetActive(false);
            listOfObjects[5].SetActive(false);
        }
        else if (currentIndex == 4)
        {
            listOfObjects[0].SetActive(false);
            listOfObjects[1].SetActive(false);
            listOfObjects[2].SetActive(false);
            listOfObjects[3].SetActive(false);
            listOfObjects[4].SetActive(true);
            listOfObjects[5].SetActive(false);
        }
        else if (currentIndex == 5)
        {
            listOfObjects[0].SetActive(false);
            listOfObjects[1].SetActive(false);
            listOfObjects[2].SetActive(false);
            listOfObjects[3].SetActive(false);
            listOfObjects[4].SetActive(false);
            listOfObjects[5].SetActive(true);
        }
    }
}
