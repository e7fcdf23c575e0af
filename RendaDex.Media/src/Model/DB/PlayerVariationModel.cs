/*
 * Declares no members, so an instance carries no data and the class serves as a type name alone.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class PlayerVariationModel
    {
    }
}
