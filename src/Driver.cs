/*
 * Drives this object from the input axes each frame: the horizontal axis rotates it and the
 * vertical axis moves it along its local up, both scaled by frame time. A Slip trigger raises the
 * steering rate, and hitting an Obstacle turns the sprite red and restores the normal rate.
 */
using UnityEngine;

public class Driver : MonoBehaviour
{
    float steerSpeed = 240f;
    float moveSpeed = 8f;
    float boostSteer = 1000f;
    float actualSteer;
    float steerAmount;
    float moveAmount;
    Rigidbody2D rb;
    SpriteRenderer sr;
    void Start()
    {
        Debug.Log("Hello There");
        rb = GetComponent<Rigidbody2D>();
        sr = GetComponent<SpriteRenderer>();
        actualSteer = steerSpeed;
    }

    void Update()
    {
        

        // Negated so that pressing right gives a negative z rotation, which turns clockwise.
        steerAmount = -(Input.GetAxis("Horizontal") * actualSteer * Time.deltaTime);
        moveAmount = Input.GetAxis("Vertical") * moveSpeed * Time.deltaTime;
        
        
        
        transform.Rotate(0,0,steerAmount);
        transform.Translate (0, moveAmount, 0);
    }

    void OnCollisionEnter2D(Collision2D other) 
    {
        if(other.gameObject.tag == "Obstacle")
        {
            Debug.Log("Collided");
            sr.color = Color.red;
            actualSteer = steerSpeed;
        }
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Slip")
        {
            Debug.Log("Slipped");
            actualSteer = boostSteer;
        }
    }
}
