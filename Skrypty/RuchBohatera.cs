/*
 * Each frame Update calls Ruch, which turns the input axes plus the camera's yaw into a heading,
 * eases the body's yaw toward it and moves the controller along it.
 */
using UnityEngine;

public class RuchBohatera : MonoBehaviour
{
    public CharacterController kontroler;
    public Transform kamera;
    public float v = 5f;   

    public float wygladzenie = 0.1f;  
    /// <summary>
    /// SmoothDampAngle carries its angular velocity here between frames, so this must persist
    /// across calls.
    /// </summary>
    private float buforBiezacegoWygladzania;

    void Ruch()
    {
        float pozycjaX = Input.GetAxis("Horizontal");
        float pozycjaY = Input.GetAxis("Vertical");
        Vector3 kierunek = new Vector3(pozycjaX, 0, pozycjaY).normalized;
        // After normalizing, the length is 0 or 1, so this only skips frames with no input.
        if (kierunek.magnitude >= 0.05f)
        {
            float kat = Mathf.Atan2(kierunek.x, kierunek.z) * Mathf.Rad2Deg + kamera.eulerAngles.y;
            float rotacja = Mathf.SmoothDampAngle(transform.eulerAngles.y, kat, ref buforBiezacegoWygladzania, wygladzenie);
            transform.rotation = Quaternion.Euler(0f, rotacja, 0f);

            // Moves along the target angle, not the smoothed rotation, so movement leads the turn.
            Vector3 ruch = Quaternion.Euler(0, kat, 0) * Vector3.forward;
            kontroler.Move(ruch.normalized * v * Time.deltaTime);
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Ruch();
    }
}
