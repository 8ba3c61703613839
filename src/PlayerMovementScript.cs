/*
 * Each physics step pushes the player sideways by the raw horizontal input, shows and turns a
 * particle effect toward the move, and clamps x to a band mirrored around zero from the boundary
 * object's x.
 */
using UnityEngine;

public partial class PlayerMovementScript : MonoBehaviour
{
    public Rigidbody playerRB;
    public GameObject movementParticles;
    public GameObject boundaryIndicator;

    void  Start()
    {
        movementParticles.SetActive(false);
    }

    void  FixedUpdate()
    {

        //player movement script
        Vector3 movement = new Vector3(Input.GetAxisRaw("Horizontal"), 0, 0);
        // Force is the raw axis times 10; an input of -1 gives (-10, 0, 0) every step.
        playerRB.AddForce(movement * 10);

        if (Input.GetAxisRaw("Horizontal") != 0)
        {
            movementParticles.SetActive(true);

            // Only exact 1 or -1 turns the particles; any other nonzero value keeps them active
            // with their last rotation.
            if (Input.GetAxisRaw("Horizontal") == 1)
            {
                movementParticles.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
            }
            if (Input.GetAxisRaw("Horizontal") == -1)
            {
                movementParticles.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
            }
        }
        else
        {
            movementParticles.SetActive(false);
        }


        //js to check boundaries 
        Vector3 borders = boundaryIndicator.transform.position;

        
        // The boundary's x is the right edge and its negation the left, so x of 5 allows -5 to 5;
        // both clamps also set z to 0.
        if (transform.position.x > borders.x)
        {

            // Placing the player 0.01 inside the edge keeps the next step from clamping it again;
            // zeroing velocity keeps the body from pushing back out.
            transform.position = new Vector3(borders.x-0.01f , transform.position.y, 0);
            playerRB.velocity = Vector3.zero;
        }
        else if (transform.position.x <- (borders.x))
        {
            transform.position = new Vector3(-borders.x+0.01f, transform.position.y, 0);
            playerRB.velocity = Vector3.zero;
        }



    }
}
