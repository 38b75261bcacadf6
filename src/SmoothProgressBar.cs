/*
 * Eases a UIProgressBar toward a target value. Setting value stores the clamped target and
 * re-enables the component. Each Update then moves the bar part of the way, and the component
 * disables itself once the bar equals the target.
 */
using UnityEngine;

public class SmoothProgressBar : MonoBehaviour 
{
    public UIProgressBar progressBar;
    protected float currentValue = 0.0f;

    public float lerpSpeed = 1.0f;
    void Awake()
    {
        if(progressBar == null)
        {
            progressBar = GetComponent<UIProgressBar>();
        }
    }

    void OnEnable()
    {
        if(progressBar == null)
        {
            enabled = false;
        }
    }

    public float value 
    {
        get
        {
            // Returns the displayed bar value, not the target.
            return progressBar.value;
        }
        set
        {
            currentValue = Mathf.Clamp01(value);

            if (currentValue != progressBar.value)
            {
                enabled = true;
            }
        }
    }

    public void Update()
    {
        var currentBarValue = progressBar.value;
        if (currentBarValue != currentValue)
        {
            // Closes a deltaTime × lerpSpeed fraction of the gap. With 0.1, a bar going from 0
            // toward 1 reads 0.1, then 0.19.
            progressBar.value = Mathf.Lerp(currentBarValue, currentValue, Time.deltaTime * lerpSpeed);
        }
        else 
        {
            enabled = false;
        }
    }
}
