/*
 * Pairs a string id with an integer part class id; the parameterless constructor leaves them empty
 * and -1.
 */
using System;

namespace Welvidor.RevitCommonUtils {
  public class CQbProductKey {
    public CQbProductKey(string id, int pcId)
    {
      // Null and empty ids both throw ArgumentNullException, but the property setters do not
      // recheck this.
      if(string.IsNullOrEmpty(id))
      {
        throw new ArgumentNullException(nameof(id));
      }
      this.id = id;
      partClassId = pcId;
    }

    public CQbProductKey()
    {
      this.id = string.Empty;
      this.partClassId = -1;
    }

    public string id { get => idValue; set { idValue = value; } }

    public int partClassId { get => partClassIdValue; set { partClassIdValue = value; } }

    string idValue;
    int partClassIdValue;
  }
}
