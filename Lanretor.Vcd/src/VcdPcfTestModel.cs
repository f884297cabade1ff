/*
 * Builds PCF test models through a static factory that sets the test id, occurrence time and index
 * in one step, leaving every other member as SpirometryTestModel's construction leaves it.
 */
using System;
using System.Xml.Serialization;
using Lanretor.Vcd.Interfaces;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Lanretor.Vcd.Enums;

namespace Lanretor.Vcd.Models
{
    public class VcdPcfTestModel : SpirometryTestModel
    {
        
        /// <summary>
        /// Index gives the position of the test within its session.
        /// </summary>
        public static VcdPcfTestModel Create(Guid testId, DateTimeOffset occurred, int index)
        {
            // Id, Occurred and Index come from SpirometryTestModel, since this class declares no
            // members of its own.
            var pcfTest = new VcdPcfTestModel
            {
                Id = testId,
                Occurred = occurred,
                Index = index
            };

            return pcfTest;
        }
    }
}
