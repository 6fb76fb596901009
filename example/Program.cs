/*
 * Runs one Laser frame from the command line: four arguments set shot direction, bend direction,
 * bendy and endcap, then it prints the resulting z angle and Animator flags.
 */
using System;
using UnityEngine;

Laser laser = new Laser();
Animator anim = new Animator();
laser.components.Add(anim);
laser.shotFrom = Enum.Parse<PlayerInput.ActionDirection>(args[0]);
laser.bendTo = Enum.Parse<PlayerInput.ActionDirection>(args[1]);
laser.bendy = bool.Parse(args[2]);
laser.endcap = bool.Parse(args[3]);
laser.SendMessage("Start");
laser.SendMessage("Update");
Console.WriteLine($"z={laser.transform.localEulerAngles.z} ENDLASER={anim.GetBool("ENDLASER")} BENDY={anim.GetBool("BENDY")}");
