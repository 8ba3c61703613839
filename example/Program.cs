// Does the engine's part: builds the scene, sends Start, then a physics step and two frames a key.
using System;
using UnityEngine;

var player = new PlayerMovementScript { playerRB = new(), movementParticles = new(), boundaryIndicator = new() };
player.boundaryIndicator.transform.position = new(8, 0, 0);
player.SendMessage("Start");
foreach (char key in string.Concat(args))
{
    player.transform.position += player.playerRB.velocity * 0.02f;
    Input.axes["Horizontal"] = key == 'R' ? 1 : key == 'L' ? -1 : 0;
    player.SendMessage("FixedUpdate");
    player.SendMessage("Update");
    player.SendMessage("Update");
    Console.WriteLine($"{player.transform.position.x:F2} {player.playerRB.velocity.x:F2} {player.movementParticles.activeSelf} {player.movementParticles.transform.rotation.eulerAngles.y}");
}
