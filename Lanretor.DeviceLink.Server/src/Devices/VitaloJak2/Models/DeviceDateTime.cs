/*
 * Date and time split into integer fields, with Year as a two-digit value from 0 to 99. Each Range
 * bounds its field on its own, so day-in-month is not checked here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

public class DeviceDateTime
{
    [Required]
    [Range(0, 99)]
    public int Year { get; set; }
    [Required]
    [Range(1, 12)]
    public int Month { get; set; }
    [Required]
    [Range(1, 31)]
    public int Day { get; set; }
    [Required]
    [Range(0, 23)]
    public int Hours { get; set; }
    [Required]
    [Range(0, 59)]
    public int Minutes { get; set; }
    [Required]
    [Range(0, 59)]
    public int Seconds { get; set; }
}
