/*
 * Turns an object into the SHA-256 digest of its BinaryFormatter serialization, wrapped in a
 * HashValue that compares digests byte by byte. Two objects whose serialized bytes match give
 * equal HashValues.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;

namespace telneno
{
  /// <summary>
  /// Hashes of objects, to tell whether an object changed.
  /// </summary>
  public static class MHasher
  {
    public class HashValue
    {
      private readonly byte[] m_ayHash;

      internal HashValue(byte[] ayHash)
      {
        m_ayHash = ayHash;
      }

      public override bool Equals(object oOther)
      {
        HashValue oOtherHash = oOther as HashValue;
        return oOtherHash != null && m_ayHash.SequenceEqual(oOtherHash.m_ayHash);
      }

      public override int GetHashCode()
      {
        // Uses the first four of the digest's 32 bytes, which always exist for a SHA-256 result.
        return BitConverter.ToInt32(m_ayHash, 0);
      }
    }

    /// <summary>
    /// Hash of the object's binary serialization.
    /// </summary>
    public static HashValue FromBin(object oObject)
    {
      using (MemoryStream oStream = new MemoryStream())
      using (SHA256 oSha = SHA256.Create())
      {
        new BinaryFormatter().Serialize(oStream, oObject);
        return new HashValue(oSha.ComputeHash(oStream.ToArray()));
      }
    }
  }
}
