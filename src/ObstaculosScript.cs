/*
 * On Start, places the obstacle for the saved level. It reads the "nivel" preference (default 1),
 * loads a prefab by name from Resources and instantiates it. Plain Barrera prefabs are parented
 * under the object named "Ball_parent_AI". Barrera_Porteria and Lonas prefabs go to the scene
 * root. For Lonas, each level turns on a chosen set of indexed children under the copy's first
 * child and turns off the same indices under its second child. Levels in the empty case group,
 * level 1, and any value below 1 or above 50 get no obstacle.
 */
using UnityEngine;

public class ObstaculosScript : MonoBehaviour
{
    /// <summary>
    /// Read once in Start, so a later change to the preference has no effect on obstacles already
    /// placed.
    /// </summary>
    private int nivel_actual;
    // Start is called before the first frame update
    void Start()
    {
        nivel_actual = PlayerPrefs.GetInt("nivel", 1);
        // Find runs before the level is checked, so an active object with this exact name must be
        // in the scene even for levels that place nothing. Find returns only active objects, and
        // .transform is read from its result unconditionally.
        Transform abuelo = GameObject.Find("Ball_parent_AI").transform;
        // Holds the instantiated copy so the Lonas cases can reach its children; those toggles
        // change the scene instance, not the loaded prefab asset.
        GameObject obst;
        switch (nivel_actual)
        {
            // Instantiate with a parent treats the prefab's saved position as local to that
            // parent, so the barrier follows wherever "Ball_parent_AI" sits.
            case 2:

                // The name must match a prefab under a Resources folder exactly; if Load finds
                // nothing it returns null, and Instantiate then has nothing to copy.
                GameObject n2_Barrera_1_3 = Resources.Load("Barrera_1_3", typeof(GameObject)) as GameObject;
                obst = Instantiate(n2_Barrera_1_3, abuelo);

                break;

            case 3:
                GameObject n3_Lonas = Resources.Load("Lonas", typeof(GameObject)) as GameObject;
                // No parent is passed, so the Lonas copy keeps the prefab's own world position at
                // the scene root.
                obst = Instantiate(n3_Lonas);

                // Children 0 and 1 of the copy each hold matching indexed children, and every
                // index used must exist under both. For level 3, indices 0 to 3 are shown under
                // child 0 and hidden under child 1. Indices not named keep the active state saved
                // in the prefab.
                obst.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(0).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(1).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(1).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(2).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(2).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(3).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(3).gameObject.SetActive(false);
                break;

            // Porteria barriers are never parented here, unlike the plain Barrera ones.
            case 4:
                GameObject n4_Barrera_Porteria_0_1 = Resources.Load("Barrera_Porteria_0_1", typeof(GameObject)) as GameObject;
                obst = Instantiate(n4_Barrera_Porteria_0_1);
                break;

            // Levels 5 and 43 place the same prefab, Barrera_2_2_I, both under the same parent.
            case 5:
                GameObject n5_Barrera_2_2_I = Resources.Load("Barrera_2_2_I", typeof(GameObject)) as GameObject;
                obst = Instantiate(n5_Barrera_2_2_I, abuelo);
                break;

            case 6:
                GameObject n6_Barrera_Porteria_1_0 = Resources.Load("Barrera_Porteria_1_0", typeof(GameObject)) as GameObject;
                obst = Instantiate(n6_Barrera_Porteria_1_0);
                break;
            // Level 7 has no case of its own; it falls into the empty group below.
            case 8:
                GameObject n8_Barrera_Porteria_1_1 = Resources.Load("Barrera_Porteria_1_1", typeof(GameObject)) as GameObject;
                obst = Instantiate(n8_Barrera_Porteria_1_1);
                break;

            // Level 10 uses indices 0, 3, 4 and 7. Index 7 is the highest used anywhere, so each
            // of the first two children needs at least eight children.
            case 10:
                GameObject n10_Lonas = Resources.Load("Lonas", typeof(GameObject)) as GameObject;
                obst = Instantiate(n10_Lonas);

                obst.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(0).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(3).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(3).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(4).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(4).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(7).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(7).gameObject.SetActive(false);
                break;

            // Case order inside a switch has no effect, so 43 sitting between 10 and 11 changes
            // nothing.
            case 43:
                GameObject n43_Barrera_2_2_I = Resources.Load("Barrera_2_2_I", typeof(GameObject)) as GameObject;
                obst = Instantiate(n43_Barrera_2_2_I, abuelo);
                break;

            case 11:
                GameObject n11_Barrera_2_4 = Resources.Load("Barrera_2_4", typeof(GameObject)) as GameObject;
                obst = Instantiate(n11_Barrera_2_4, abuelo);
                break;

            // Level 12 uses indices 0, 2, 5 and 7.
            case 12:
                GameObject n12_Lonas = Resources.Load("Lonas", typeof(GameObject)) as GameObject;
                obst = Instantiate(n12_Lonas);

                obst.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(0).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(2).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(2).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(5).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(5).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(7).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(7).gameObject.SetActive(false);
                break;

            case 13:
                GameObject n13_Barrera_3_2 = Resources.Load("Barrera_3_2", typeof(GameObject)) as GameObject;
                obst = Instantiate(n13_Barrera_3_2, abuelo);
                break;
            case 14:
                GameObject n14_Barrera_1_1 = Resources.Load("Barrera_1_1", typeof(GameObject)) as GameObject;
                obst = Instantiate(n14_Barrera_1_1, abuelo);
                break;
            // Level 15 uses indices 4, 5, 6 and 7, the upper half of the pairs.
            case 15:
                GameObject n15_Lonas = Resources.Load("Lonas", typeof(GameObject)) as GameObject;
                obst = Instantiate(n15_Lonas);

                obst.transform.GetChild(0).GetChild(4).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(4).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(5).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(5).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(6).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(6).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(7).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(7).gameObject.SetActive(false);
                break;
            // Level 16 uses Barrera_1_2, which no other level shows here.
            case 16:
                GameObject n16_Barrera_1_2 = Resources.Load("Barrera_1_2", typeof(GameObject)) as GameObject;
                obst = Instantiate(n16_Barrera_1_2, abuelo);
                break;

            // Esto es para 1 y 2 jugadores y 4 partes.
            case 7:
            case 9:
            case 17:
            case 19:
            case 21:
            case 23:
            case 25:
            case 27:
            case 29:
            case 31:
            case 33:
            case 35:
            case 37:
            case 39:
            case 41:
            case 45:
                // These levels instantiate nothing and leave obst unassigned, the same outcome as
                // default. They are the odd levels 7 and 9, 17 to 41, and 45.
                break;

            // Level 18 reuses level 2's prefab and parent.
            case 18:
                GameObject n18_Barrera_1_3 = Resources.Load("Barrera_1_3", typeof(GameObject)) as GameObject;
                obst = Instantiate(n18_Barrera_1_3, abuelo);
                break;

            // Levels 6, 20 and 32 load Barrera_Porteria_1_0. Levels 4, 22 and 36 load
            // Barrera_Porteria_0_1. Levels 8 and 34 load Barrera_Porteria_1_1.
            case 20:
                GameObject n20_Barrera_Porteria1_0 = Resources.Load("Barrera_Porteria_1_0", typeof(GameObject)) as GameObject;
                obst = Instantiate(n20_Barrera_Porteria1_0);
                break;

            case 22:
                GameObject n22_Barrera_Porteria0_1 = Resources.Load("Barrera_Porteria_0_1", typeof(GameObject)) as GameObject;
                obst = Instantiate(n22_Barrera_Porteria0_1);
                break;

            // Level 24 toggles only pair 0, the smallest Lonas setup.
            case 24:
                GameObject n24_Lonas = Resources.Load("Lonas", typeof(GameObject)) as GameObject;
                obst = Instantiate(n24_Lonas);

                obst.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(0).gameObject.SetActive(false);
                break;

            case 26:
                GameObject n26_Barrera_2_1 = Resources.Load("Barrera_2_1", typeof(GameObject)) as GameObject;
                obst = Instantiate(n26_Barrera_2_1, abuelo);
                break;

            case 28:
                GameObject n28_Barrera_2_2_C = Resources.Load("Barrera_2_2_C", typeof(GameObject)) as GameObject;
                obst = Instantiate(n28_Barrera_2_2_C, abuelo);
                break;

            case 30:
                GameObject n30_Lonas = Resources.Load("Lonas", typeof(GameObject)) as GameObject;
                obst = Instantiate(n30_Lonas);

                // Level 30 toggles only pair 3.
                obst.transform.GetChild(0).GetChild(3).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(3).gameObject.SetActive(false);
                break;

            case 32:
                GameObject n32_Barrera_Porteria1_0 = Resources.Load("Barrera_Porteria_1_0", typeof(GameObject)) as GameObject;
                obst = Instantiate(n32_Barrera_Porteria1_0);
                break;

            case 34:
                GameObject n34_Barrera_Porteria1_1 = Resources.Load("Barrera_Porteria_1_1", typeof(GameObject)) as GameObject;
                obst = Instantiate(n34_Barrera_Porteria1_1);
                break;

            case 36:
                GameObject n36_Barrera_Porteria0_1 = Resources.Load("Barrera_Porteria_0_1", typeof(GameObject)) as GameObject;
                obst = Instantiate(n36_Barrera_Porteria0_1);
                break;

            case 38:
                GameObject n38_Lonas = Resources.Load("Lonas", typeof(GameObject)) as GameObject;
                obst = Instantiate(n38_Lonas);

                // Level 38 toggles pairs 0 and 7, the two outer indices.
                obst.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(0).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(7).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(7).gameObject.SetActive(false);
                break;

            case 40:
                GameObject n40_Lonas = Resources.Load("Lonas", typeof(GameObject)) as GameObject;
                obst = Instantiate(n40_Lonas);

                // Level 40 toggles only pair 4.
                obst.transform.GetChild(0).GetChild(4).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(4).gameObject.SetActive(false);
                break;

            case 42:
                GameObject n42_Barrera_2_2_D = Resources.Load("Barrera_2_2_D", typeof(GameObject)) as GameObject;
                obst = Instantiate(n42_Barrera_2_2_D, abuelo);
                break;

            case 44:
                GameObject n44_Lonas = Resources.Load("Lonas", typeof(GameObject)) as GameObject;
                obst = Instantiate(n44_Lonas);

                // Level 44 toggles pairs 4 and 3. The order between them does not matter because
                // they touch different children.
                obst.transform.GetChild(0).GetChild(4).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(4).gameObject.SetActive(false);

                obst.transform.GetChild(0).GetChild(3).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(3).gameObject.SetActive(false);
                break;

            // Levels 46 to 49 each load a different barrier prefab, all parented under
            // "Ball_parent_AI".
            case 46:
                GameObject n46_Barrera_4_3 = Resources.Load("Barrera_4_3", typeof(GameObject)) as GameObject;
                obst = Instantiate(n46_Barrera_4_3, abuelo);
                break;
            case 47:
                GameObject n47_Barrera_5_2 = Resources.Load("Barrera_5_2", typeof(GameObject)) as GameObject;
                obst = Instantiate(n47_Barrera_5_2, abuelo);
                break;
            case 48:
                GameObject n48_Barrera_4_4 = Resources.Load("Barrera_4_4", typeof(GameObject)) as GameObject;
                obst = Instantiate(n48_Barrera_4_4, abuelo);
                break;
            case 49:
                GameObject n49_Barrera_5_4 = Resources.Load("Barrera_5_4", typeof(GameObject)) as GameObject;
                obst = Instantiate(n49_Barrera_5_4, abuelo);
                break;

            case 50:
                GameObject n50_Lonas = Resources.Load("Lonas", typeof(GameObject)) as GameObject;
                obst = Instantiate(n50_Lonas);

                // Level 50 toggles only pair 7.
                obst.transform.GetChild(0).GetChild(7).gameObject.SetActive(true);
                obst.transform.GetChild(1).GetChild(7).gameObject.SetActive(false);
                break; 

            // Reached by level 1, by any value below 1 or above 50, and by nothing else, since
            // every level from 2 to 50 has a case.
            default:
                break;
        }
    }
}
