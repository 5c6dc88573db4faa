/*
 * Runs a timed splash: a coroutine started in Start sets fade flags at fixed times, Update lowers
 * each flagged alpha every frame and writes all three alphas into the materials' colors, and the
 * coroutine finally loads scene "01".
 */
using System.Collections;

using UnityEngine;
using UnityEngine.UI;

public class Splatsh : MonoBehaviour
{
    public Material[] Materiales;
    public float[] Alphas;
    bool _fading1, _fading2, _fading3;

    // Use this for initialization
    void Start ()
    {
        // Replaces any inspector values with three opaque alphas; Materiales needs at least three
        // entries or Update throws.
        Alphas = new float[3];
        for (int a = 0; a < Alphas.Length; a++) 
        {
            Alphas [a] = 1;
        }

        StartCoroutine (CambioAlpha ());
    }
	
	// Update is called once per frame
	void Update ()
    {
        Materiales[0].color = new Color(Materiales[0].color.r, Materiales[0].color.g, Materiales[0].color.b, Alphas[0]);
        Materiales[1].color = new Color(Materiales[1].color.r, Materiales[1].color.g, Materiales[1].color.b, Alphas[1]);
        Materiales[2].color = new Color(Materiales[2].color.r, Materiales[2].color.g, Materiales[2].color.b, Alphas[2]);

        if (_fading1) 
        {
            // Falls one unit per second, so the image is transparent after about one second;
            // nothing clamps it at zero.
            Alphas[0] -= (Time.deltaTime * 1.0f);

        }
        if (_fading2) 
        {
            Alphas[1] -= (Time.deltaTime * 1.0f);
        }
        // _fading3 is never set, so the third image stays opaque.
        if (_fading3) 
        {
            Alphas[2] -= (Time.deltaTime * 1.0f);
        }
    }

    IEnumerator CambioAlpha()
    {
        yield return new WaitForSeconds(3f);
        _fading1 = true;

        // Waits add up: the first fade starts at 3 s, the second at 9 s, and the scene loads at 11
        // s.
        yield return new WaitForSeconds(6f);
        _fading2 = true;

        yield return new WaitForSeconds(2f);

        Application.LoadLevel("01");
    }
}
