/*
 * Does resource start-up work: parses the files.txt index, extracts a zip archive, or maps bundle
 * file names to paths. StartTask picks the job from the task type, and every result returns
 * through one three-argument callback whose slots mean different things per job. Workers are fresh
 * threads per call, so two Index or Unzip calls run side by side and their callbacks may
 * interleave.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using ResourceLoad;

namespace Utility
{
    /// <summary>
    /// Background worker for ResourceManager. Index and Unzip run on their own thread and call back
    /// from it; the callers poll the values their callbacks set. Init only maps names in memory and
    /// calls back before StartTask returns, so the last mapping is in place when the caller sees the
    /// completion flag.
    /// </summary>
    public static class ResTheadHelper
    {
        public static void StartTask(ResThreadTaskType taskType, object param, Action<object, object, object> callback)
        {
            if (taskType == ResThreadTaskType.Init)
            {
                InitBundlePaths(param as string[], callback);
                return;
            }
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    if (taskType == ResThreadTaskType.Index)
                    {
                        ReadIndex(param.ToString(), callback);
                    }
                    else
                    {
                        Unzip(param.ToString(), callback);
                    }
                }
                catch (Exception e)
                {
                    // 失败时不回调完成，调用方停在当前进度，版本文件不会写入，下次启动重新解压
                    Debuger.LogError("ResTheadHelper " + taskType + " 失败：" + param + " " + e.Message);
                }
            });
            thread.IsBackground = true;
            thread.Name = "ResTheadHelper." + taskType;
            thread.Start();
        }

        /// <summary>
        /// files.txt: one "name|crc|posType|size" line per file; "res/x.unity3d" is indexed as
        /// the bundle "x.unity3d".
        /// </summary>
        private static void ReadIndex(string filesTxt, Action<object, object, object> callback)
        {
            List<AssetFileInfo> infos = new List<AssetFileInfo>();
            foreach (string line in File.ReadAllLines(filesTxt))
            {
                string[] fields = line.Trim().Split('|');
                // Blank or short lines are skipped; fields beyond the fourth are ignored.
                if (fields.Length < 4)
                {
                    continue;
                }
                AssetFileInfo info = new AssetFileInfo();
                info.fileName = fields[0];
                // Example: "res/ui/a.unity3d|123|1|456" gives fileName "res/ui/a.unity3d",
                // assetFile "ui/a.unity3d", crc 123, posType 1 and size 456.
                info.assetFile = info.fileName.StartsWith("res/") ? info.fileName.Remove(0, 4) : info.fileName;
                // A field that fails to parse leaves its value at zero rather than skipping the
                // line.
                uint.TryParse(fields[1], out info.crcValue);
                int posType;
                int.TryParse(fields[2], out posType);
                info.posType = (AssetPosType)posType;
                uint.TryParse(fields[3], out info.m_FileSize);
                infos.Add(info);
            }
            // One callback with the whole array; the other two slots are null.
            callback(infos.ToArray(), null, null);
        }

        private static void Unzip(string param, Action<object, object, object> callback)
        {
            // param is "zipFile|outDir" with an optional third part listing comma-separated file
            // names to skip.
            string[] args = param.Split('|');
            string zipFile = args[0];
            string outDir = Path.GetFullPath(args[1]);
            // 版本文件最后单独拷贝，解压中断时不会留下与包内相同的版本号
            HashSet<string> skipNames = new HashSet<string>();
            if (args.Length > 2)
            {
                foreach (string name in args[2].Split(','))
                {
                    if (name.Length > 0)
                    {
                        skipNames.Add(name);
                    }
                }
            }
            // The trailing separator stops a sibling folder such as out2 from passing the prefix
            // test for out.
            string rootDir = outDir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? outDir : outDir + Path.DirectorySeparatorChar;
            int count = 0;
            byte[] buffer = new byte[8192];
            using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(zipFile)))
            {
                ZipEntry entry;
                while ((entry = zipStream.GetNextEntry()) != null)
                {
                    string path = Path.GetFullPath(Path.Combine(outDir, entry.Name));
                    // Entries whose names resolve outside the output folder are dropped, as are
                    // entries whose file name is in the skip set, whatever folder they sit in.
                    if (!path.StartsWith(rootDir, StringComparison.Ordinal) || skipNames.Contains(Path.GetFileName(entry.Name)))
                    {
                        continue;
                    }
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    // Parents are created because a file entry may come before, or without, its
                    // folder entry.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    using (FileStream fs = File.Create(path))
                    {
                        int size;
                        while ((size = zipStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fs.Write(buffer, 0, size);
                        }
                    }
                    count++;
                    // Progress: false, the entry name, and the running count of files written;
                    // folders and skipped entries are not counted.
                    callback(false, entry.Name, count);
                }
            }
            // Completion: true, the zip path, and the file total.
            callback(true, zipFile, count);
        }

        private static void InitBundlePaths(string[] bundles, Action<object, object, object> callback)
        {
            for (int i = 0; i < bundles.Length; i++)
            {
                string bundle = bundles[i];
                // Each bundle gives its file name, full path and whether it is last; an empty
                // array triggers no callback, so no last flag is ever sent.
                callback(Path.GetFileName(bundle), bundle, i == bundles.Length - 1);
            }
        }
    }
}
