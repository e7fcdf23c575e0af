/*
 * Wraps a single DoctorInfo object, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class InterfaceDoctor
    {
        public DoctorInfo DoctorInfo { get; set; }
    }
}
