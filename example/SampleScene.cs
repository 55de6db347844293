// Does the engine's part: builds the scene, plays the typed frames and hits.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

static class SampleScene
{
    static GameObject car;
    static GameObject camera;

    /// <summary>
    /// Builds a new car with a renderer, Driver and Delivery, and a camera that follows it through
    /// the non-public thingToFollow field; only the car is sent Start. Each call replaces the
    /// static pair.
    /// </summary>
    static void Load()
    {
        car = new GameObject("Player");
        car.AddComponent<SpriteRenderer>();
        car.AddComponent<Driver>();
        car.AddComponent<Delivery>();
        camera = new GameObject("MainCamera");
        typeof(CamFollow).GetField("thingToFollow", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(camera.AddComponent<CamFollow>(), car);
        car.SendMessage("Start");
    }

    /// <summary>
    /// Each input line is either three numbers or a tag: "1 0 5" sets Horizontal to 1 and Vertical
    /// to 0, runs five frames and prints the state; "Obstacle" sends a collision, and any other
    /// text sends a trigger from a new object with that tag.
    /// </summary>
    static void Main()
    {
        // Registered before the first load so scripts calling
        // SceneManager.LoadScene("SampleScene") rerun Load.
        SceneManager.scenes["SampleScene"] = Load;
        Load();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ');
            if (words.Length == 3)
            {
                Input.axes["Horizontal"] = float.Parse(words[0]);
                Input.axes["Vertical"] = float.Parse(words[1]);
                for (int frame = 0; frame < int.Parse(words[2]); frame++)
                {
                    car.SendMessage("Update");
                    camera.SendMessage("LateUpdate");
                }
                Console.WriteLine($"car {car.transform.position} {car.transform.eulerAngles.z:F2} {car.GetComponent<SpriteRenderer>().color} camera {camera.transform.position}");
            }
            else if (line == "Obstacle")
                car.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject(line) });
            else
                car.SendMessage("OnTriggerEnter2D", new GameObject(line).AddComponent<Collider2D>());
        }
    }
}
