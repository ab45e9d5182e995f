// Przyklad: czesc Unity: bohater, kamera i klatka na linie klawiszy.
using System;
using System.Reflection;
using UnityEngine;

// Runs the hero outside the engine: the first argument sets the camera's yaw in degrees, and each
// input line, until input ends, becomes the held keys for one reflected Update, then position and
// yaw are printed.
var bohater = new RuchBohatera();
bohater.kamera = new() { rotation = Quaternion.Euler(0, float.Parse(args[0]), 0) };
bohater.kontroler = new() { transform = bohater.transform };
var klatka = typeof(RuchBohatera).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance);
while (Console.ReadLine() is string klawisze)
{
    Input.keys = klawisze;
    klatka.Invoke(bohater, null);
    Console.WriteLine($"{bohater.transform.position} {bohater.transform.eulerAngles.y:F1}");
}
