/*
 * Turns a held UI press into an input that rises toward 1 while pressed and falls toward 0 when
 * released, at sensitivity per second.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class RCCUIController : MonoBehaviour,IPointerDownHandler,IPointerUpHandler {

    public float input;
    bool pressing;
    public float sensitivity = 3f;

    public void OnPointerDown(PointerEventData eventData) {
        pressing = true;
    }

    public void OnPointerUp(PointerEventData eventData) {
        pressing = false;
    }

    void Update () {

        if(pressing)
        {
            input += Time.deltaTime * sensitivity;
        }
        else
        {
            input -= Time.deltaTime * sensitivity;
        }

        // With sensitivity 3 a full press takes about a third of a second.
        if(input < 0f)
            input = 0f;

        if(input > 1f)
            input = 1f;
    }

}
