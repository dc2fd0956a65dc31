/*
 * Checks whether a named file exists under the app's persistent data folder.
 */
using System.IO;
using UnityEngine;

namespace Undying
{
  public static class PlatformFiles
  {
    public static bool FileExist(string fileName)
    {
      return File.Exists(Path.Combine(Application.persistentDataPath, fileName));
    }
  }
}
