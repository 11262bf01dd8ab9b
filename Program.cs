// Does the engine's part: builds the scene and presses the buttons named on the command line.
using System;
using System.Linq;
using UnityEngine;

// Gives each GameObject field of a fresh controller its own object, then presses each command-line
// button in order, printing the active objects and engine state after every press.
new GameObject("Ads");
var controller = new PauseMenuController();
var fields = typeof(PauseMenuController).GetFields().Where(field => field.FieldType == typeof(GameObject)).ToArray();
foreach (var field in fields) field.SetValue(controller, new GameObject(field.Name));
// Every object starts active, so only these two are hidden.
controller.pauseMenu.SetActive(false);
controller.loading.SetActive(false);

foreach (var button in args) {
    // Enabling runs OnEnable only when the script was off, so a repeated "Pause" does nothing.
    if (button == "Pause") controller.enabled = true;
    else typeof(PauseMenuController).GetMethod(button).Invoke(controller, null);
    var shown = fields.Where(field => ((GameObject)field.GetValue(controller)).activeSelf).Select(field => field.Name);
    Console.WriteLine($"{string.Join(" ", shown)} level={Application.loadedLevelName} timeScale={Time.timeScale} showStory={GameStarter.showStory}");
}
