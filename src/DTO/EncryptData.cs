/*
 * Holds the encryption entries in a list whose reference never changes; Clear empties it in place.
 */
using Ralmevik.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.Cps.DTO
{
    public class EncryptData : ModuleDataObjectBase
    {
        public readonly List<Encrpyt> EncryGrp = new List<Encrpyt>();

        public EncryptData()
        {
        }

        public void Clear()
        {
            EncryGrp.Clear();
        }
    }
}
