/*
 * Shows a reminder image, hides it when the left mouse button is held, and shows it again after
 * three idle seconds; the second hide deactivates the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class RemindController : MonoBehaviour
{
	private float remindTime;
	private int times;
	private float waitTime = 3f;
    // Start is called before the first frame update
    void Start()
    {
        this.GetComponent<Image>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
		if (Input.GetMouseButton(0))
		{
			if (this.GetComponent<Image>().enabled)
			{
				this.GetComponent<Image>().enabled = false;
				times++;
			}
			// Holding the button keeps the timer at zero, so the image cannot come back during a
			// press.
			remindTime = 0;
		}
		if (remindTime >= waitTime)
		{
			if (!this.GetComponent<Image>().enabled)
			{
				this.GetComponent<Image>().enabled = true;
			}
		}
		else if (remindTime < waitTime)
		{
			remindTime += Time.deltaTime;
		}

		if (times >= 2)
		{
			this.transform.gameObject.SetActive(false);
		}
	}

}
