/*
 * Tracks whether this object carries a package: touching a Package trigger while empty picks it up
 * and tints the sprite, and touching a Destination while carrying delivers it and restores the
 * colour. A static delivery count, shared by all instances, reloads the scene once it reaches
 * three.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Delivery : MonoBehaviour
{
    SpriteRenderer sprite_player;
    [SerializeField] bool hasPackage;
    [SerializeField] float packageDestroyTime = 0.1f;
    [SerializeField] Color32 hasPackColor = new Color32(45,203,125,255);
    [SerializeField] Color32 noPackColor = new Color32(0,0,0,255);
    public static int packages=0;


    void Start()
    {
        sprite_player = GetComponent<SpriteRenderer>();
    }

    void Update()
    {

        // The count is static, so it outlives the scene reload; LoadScene takes effect later, so
        // the reset below still runs.
        if(packages >= 3)
        {
            SceneManager.LoadScene("SampleScene");
            packages = 0;
        }
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Package" && !hasPackage)
            {
            Debug.Log("Package picked up!");
            hasPackage = true;
            Destroy(other.gameObject,packageDestroyTime);
            sprite_player.color = hasPackColor;

        }

        if(other.tag =="Destination" && hasPackage)
        {

            hasPackage = false;
            packages +=1;
            sprite_player.color = noPackColor;


            Debug.Log("Package dropped! Total: " + packages );


        }

    }
}
