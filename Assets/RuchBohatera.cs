/*
 * Each frame, turns raw axis input into camera-relative movement, turning the character smoothly
 * toward the input direction and moving it at a steady speed.
 */
using UnityEngine;

public class RuchBohatera : MonoBehaviour
{
    public CharacterController kontroler;

    public Transform kamera;
    public float v = 5.0f;
    public float wygladzenie = 10f;


    void Update()
    {   
        //Ruch postaci:
        float h = Input.GetAxisRaw("Horizontal");
        float p = Input.GetAxisRaw("Vertical");
        // Normalizing keeps diagonal input such as (1,0,1) at length 1, so diagonal movement is
        // not faster.
        Vector3 ruch = new Vector3(h, 0f, p).normalized;

        if (ruch.magnitude > 0.1f) 
        {
            float kat = Mathf.Atan2(ruch.x, ruch.z) * Mathf.Rad2Deg + kamera.eulerAngles.y;
            float plynnyKat = Mathf.LerpAngle(transform.eulerAngles.y, kat, wygladzenie * Time.deltaTime);

            transform.rotation = Quaternion.Euler(0f, plynnyKat, 0f);

            // Movement follows the target angle rather than the smoothed one, so the travel
            // direction changes at once while the rotation catches up.
            Vector3 kierunekRuchu = Quaternion.Euler(0f, kat, 0f) * Vector3.forward;

            kontroler.Move(kierunekRuchu.normalized * v * Time.deltaTime);
        }


    }
}
