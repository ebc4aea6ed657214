/*
 * Plays a splash animation by stepping through ten objects, s1 to s10, and then loads the
 * "mainmenu" scene. Start activates all ten and starts gotonext. gotonext sets each object's alpha
 * to 0.7, hides the previous one about 0.05 s later, and starts the splash sound when it moves
 * past s1. The run takes about 2.45 s: 1 s on s1, eight steps of 0.05 s, 0.054 s on s10 and a
 * final 1 s pause.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class splashscript : MonoBehaviour
{

    public GameObject s1;
    public GameObject s2;
    public GameObject s3;
    public GameObject s4;
    public GameObject s5;
    public GameObject s6;
    public GameObject s7;
    public GameObject s8;
    public GameObject s9;
    public GameObject s10;

    // splash sound
    private AudioSource _audioSource;

    void Start()
    {
        // Starting the coroutine before _audioSource is assigned works because its code up to the
        // first yield only touches s1. The source is set before the coroutine resumes and plays
        // it.
        StartCoroutine(gotonext());

        _audioSource = GetComponent<AudioSource>();

        // Stopping here keeps the clip silent until the coroutine plays it after the first second.
        _audioSource.Stop();

        s1.SetActive(true);
        s2.SetActive(true);
        s3.SetActive(true);
        s4.SetActive(true);
        s5.SetActive(true);
        s6.SetActive(true);
        s7.SetActive(true);
        s8.SetActive(true);
        s9.SetActive(true);
        s10.SetActive(true);

    }

    /// <summary>
    /// Reading material.color gives each renderer its own material instance, so each alpha change
    /// affects only that one object.
    /// </summary>
    IEnumerator gotonext()
    {
        float trans = 0.7f;

        Color objColor = s1.GetComponent<Renderer>().material.color;
        objColor.a = trans;
        s1.GetComponent<Renderer>().material.color = objColor;
        yield return new WaitForSeconds(1);

        _audioSource.Play();
        objColor = s2.GetComponent<Renderer>().material.color;
        objColor.a = trans;
        s2.GetComponent<Renderer>().material.color = objColor;
        s1.SetActive(false);

        yield return new WaitForSeconds(0.05f);

        objColor = s3.GetComponent<Renderer>().material.color;
        objColor.a = trans;
        s3.GetComponent<Renderer>().material.color = objColor;
        s2.SetActive(false);

        yield return new WaitForSeconds(0.05f);
        objColor = s4.GetComponent<Renderer>().material.color;
        objColor.a = trans;
        s4.GetComponent<Renderer>().material.color = objColor;
        s3.SetActive(false);

        yield return new WaitForSeconds(0.05f);
        objColor = s5.GetComponent<Renderer>().material.color;
        objColor.a = trans;
        s5.GetComponent<Renderer>().material.color = objColor;
        s4.SetActive(false);

        yield return new WaitForSeconds(0.05f);
        objColor = s6.GetComponent<Renderer>().material.color;
        objColor.a = trans;
        s6.GetComponent<Renderer>().material.color = objColor;
        s5.SetActive(false);

        yield return new WaitForSeconds(0.05f);
        objColor = s7.GetComponent<Renderer>().material.color;
        objColor.a = trans;
        s7.GetComponent<Renderer>().material.color = objColor;
        s6.SetActive(false);

        yield return new WaitForSeconds(0.05f);
        objColor = s8.GetComponent<Renderer>().material.color;
        objColor.a = trans;
        s8.GetComponent<Renderer>().material.color = objColor;
        s7.SetActive(false);

        yield return new WaitForSeconds(0.05f);
        objColor = s9.GetComponent<Renderer>().material.color;
        objColor.a = trans;
        s9.GetComponent<Renderer>().material.color = objColor;
        s8.SetActive(false);


        yield return new WaitForSeconds(0.05f);
        objColor = s10.GetComponent<Renderer>().material.color;
        objColor.a = trans;
        s10.GetComponent<Renderer>().material.color = objColor;
        s9.SetActive(false);

        yield return new WaitForSeconds(0.054f);
        s10.SetActive(false);


        yield return new WaitForSeconds(1);
        SceneManager.LoadScene("mainmenu");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
