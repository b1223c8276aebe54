/*
 * Provides static helpers for uniform and weighted random picks from lists, guarded removal by
 * index, applying TextMeshData to a TextMesh and creating XML elements in the root's namespace.
 * Other helpers copy files and folders without overwriting, join paths with backslash or
 * forward-slash separators, and search lines or XML text for a substring. The helpers are
 * independent except that CopyFile uses CombinePathsF, which builds on CombinePathsB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Linq.Expressions;
using System.IO;
using UnityEngine;

public static class Utils
{
    public static T RandomElement<T>(this IList<T> list)
    {
        if (list == null || list.Count == 0)
        {
            throw new ArgumentException("collection is null or empty!");
        }

        // The integer overload of Random.Range excludes the maximum, so the index runs from 0 to
        // Count - 1.
        return list[UnityEngine.Random.Range(0, list.Count)];      
    }
    
    /// <summary>
    /// The same index is removed from both lists separately, and a list too short for it is left as
    /// is.
    /// </summary>
    public static void MultipleRemoveAtIndex(IList<int> list1, IList<int> list2, int index)
    {
        list1.TryRemoveAtIndex(index);
        list2.TryRemoveAtIndex(index);
    }
    
    public static void TryRemoveAtIndex<T>(this IList<T> list, int index)
    {
        // A null list, or an index at or past Count, is ignored instead of throwing.
        if (list != null && list.Count > index)
        {
            list.RemoveAt(index);
        }
    }
    /// <summary>
    /// выбирает элемент по массиву шансов
    /// </summary>
    /// <typeparam name="T">generic-тип элемента</typeparam>
    /// <param name="array">массив элементов</param>
    /// <param name="chances">шансы, сумма к-ых должна составлять 100, null - одинаковые</param>
    /// <returns>выбранный элемент</returns>
    public static T GetChancedElement<T>(IList<T> array, IList<int> chances = null)
    {
        return array[GetChancedIndex(array.Count, chances)];
    }
    /// <summary>
    /// выбирает индекс по массиву шансов
    /// </summary>
    /// <param name="count">количество шансов</param>
    /// <param name="chances">шансы, сумма к-ых должна составлять 100, null - одинаковые</param>
    /// <returns>выбранный индекс шанса</returns>
    public static int GetChancedIndex(int count, IList<int> chances = null)
    {
        if (chances == null || chances.Count == 0)
        {
            // Without chances every index is equally likely.
            return UnityEngine.Random.Range(0, count);
        }

        if (count != chances.Count)
        {
            Debug.LogError("array.Length != chances.Length");
        }

        int fullChance = chances.Sum();
        int target = UnityEngine.Random.Range(0, fullChance + 1); //цель будет в интервале [0,сумма_всех_шансов]
        int passingChances = 0;

        for (int i = 0; i < count; i++)
        {
            // With chances {33,33,34} and target 66, the running sum is 33 after index 0 and 66
            // after index 1, so index 1 is returned; a target of 0 returns index 0.
            passingChances += chances[i];
            if (passingChances >= target)
            {
                //в первую очередь определяем элемент, лежащий выше. это так, потому что если задать 3 класса с равными шансами и цель прийдёт в [0,33],[34,66],[67,100],
                //то при 66, первый класс набирал бы шанс не 33, а 33 + 1, из-за срабатывания и для первого класса при цели 66
                return i;
            }
        }

        // Reached only when the running sum over the first count chances never reaches target.
        throw new Exception(string.Format("The sum of the chances is not 100!"));
    }
    
    public static void SetTextMeshData(this TextMesh toTextMesh, TextMeshData data)
    {
        toTextMesh.transform.localPosition = data.LocalPosition;
        toTextMesh.characterSize = data.CharactersSize;
    }

    public static XmlElement CreateElementWithSameUri(this XmlDocument xml, string elementName)
    {
        // The new element takes the root element's namespace, so the document needs a root
        // element.
        return xml.CreateElement(elementName, xml.DocumentElement.NamespaceURI);
    }

    public static void CopyFile(string sourcePath, string destPath, string resultedName = null)
    {
        if (!File.Exists(sourcePath))
        {
            Debug.LogError("source file does not exists");
            return;
        }

        if (string.IsNullOrEmpty(resultedName))
        {
            // The destination name defaults to the source file's name.
            resultedName = Path.GetFileName(sourcePath);
        }

        var fileInfo = new FileInfo(sourcePath);
        // CombinePathsF keeps spaces here, so the destination path keeps any spaces in the folder
        // or file name.
        string destPathString = CombinePathsF(false, destPath, resultedName);

        // An existing destination file is left untouched and no error is raised.
        if (!File.Exists(destPathString))
        {
            fileInfo.CopyTo(destPathString); 
        }
    }

    public static void CopyDirectory(string sourceDirName, string destDirName, bool copySubDirs, string[] _ignoreExtensions = null)
    {
        if (_ignoreExtensions == null)
        {
            // By default, .meta and .db files are not copied.
            _ignoreExtensions = new string[] {".meta", ".db"};
        }

        DirectoryInfo sourceDirectory = new DirectoryInfo(sourceDirName);
        DirectoryInfo[] sourceSubDirectories = sourceDirectory.GetDirectories();
        if (!sourceDirectory.Exists)
        {
            throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
        }

        if (!Directory.Exists(destDirName))
        {
            Directory.CreateDirectory(destDirName);
        }

        FileInfo[] files = sourceDirectory.GetFiles();
        foreach (FileInfo file in files)
        {
            string temppath = Path.Combine(destDirName, file.Name);
            // Files already at the destination are skipped. The extension match is case-sensitive,
            // so .META would still be copied.
            if (!File.Exists(temppath) && !_ignoreExtensions.Contains(Path.GetExtension(temppath)))
            {
                file.CopyTo(temppath, false);
            }
        }

        if (copySubDirs)
        {
            foreach (DirectoryInfo subdir in sourceSubDirectories)
            {
                string temppath = Path.Combine(destDirName, subdir.Name);
                // Subfolders are copied with the default ignore list, not with the caller's
                // _ignoreExtensions.
                CopyDirectory(subdir.FullName, temppath, true);
            }
        }
    }

    public static string CombinePathsB(bool removeWhitespaces, params string[] paths)
    {
        if (paths == null)
        {
            throw new System.ArgumentNullException("paths");
        }

        // Path.Combine is folded across all parts, then every slash becomes a backslash. For
        // example, ("Assets/x", "my file.txt") gives Assets\x\my file.txt, or Assets\x\myfile.txt
        // when whitespace removal is on. An empty array makes Aggregate throw.
        string combined = paths.Aggregate(Path.Combine).Replace("/", @"\");

        if (removeWhitespaces)
        {
            return combined.Replace(" ", string.Empty);
        }
        else
        {
            return combined;
        }
    }

    public static string CombinePathsF(bool removeWhitespaces, params string[] paths)
    {
        // Same result as CombinePathsB, with every backslash turned into a forward slash.
        return CombinePathsB(removeWhitespaces,paths).Replace(@"\", "/");
    }

    public static bool LinesContains(System.Collections.Generic.IEnumerable<string> file, string str)
    {
        // True as soon as any line contains the substring.
        return file.Any(line => line.Contains(str));
    }

    public static bool XmlContains(XmlDocument xml, string str)
    {
        // Searches the serialized XML, so tag names, attribute names and text content can all
        // match.
        return xml.OuterXml.Contains(str);
    }
}
