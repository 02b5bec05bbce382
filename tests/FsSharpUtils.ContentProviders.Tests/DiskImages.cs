using System;
using System.IO;
using System.Text;
using FsSharp.Tests;

namespace FsSharpUtils.ContentProviders.Tests
{
    /// <summary>
    /// Disk images made once: an MBR disk holding ext4 (raw, and converted by qemu-img to VHD,
    /// VHDX and VMDK), an MBR disk holding NTFS made by ntfs-3g's mkntfs and ntfscp, and an MBR
    /// disk whose LVM2 partition (label, metadata area and text written here as LVM2 writes them)
    /// holds a logical volume of two linear segments, stored in reverse order, with the ext4 in it.
    /// </summary>
    public sealed class DiskImages : ScriptedImages
    {
        private const string c_script = @"set -e
mkfs.ext4 -q -F -L data -d content ext4.img 16M
truncate -s 16M ntfs.img && mkntfs -q -F -f -L winvol ntfs.img >/dev/null 2>&1
ntfscp ntfs.img content/hello.txt hello.txt && ntfscp ntfs.img content/docs/big.bin big.bin
for d in disk:83:ext4 ntfsdisk:7:ntfs; do set -- $(echo $d | tr : ' ')
    truncate -s 20M $1.img && printf 'label: dos\nstart=2048, type=%s\n' $2 | sfdisk -q $1.img
    dd if=$3.img of=$1.img bs=1M seek=1 conv=notrunc status=none
done
qemu-img convert -O vpc disk.img disk.vhd && qemu-img convert -O vhdx disk.img disk.vhdx && qemu-img convert -O vmdk disk.img disk.vmdk
truncate -s 40M lvm.img && printf 'label: dos\nstart=2048, type=8e\n' | sfdisk -q lvm.img
";
        private const long c_physicalVolume = 1 << 20;
        private const long c_extent = 4 << 20;
        private const string c_physicalVolumeId = "V3r2kfUq7sBm1XcT0pLa9ZyWn4HgQe6D";
        private const string c_metadata = @"vg0 {
id = ""pQ1a8s-Xk2L-0vWm-7bZe-Nc3R-yT5u-Hd9FgJ""
seqno = 3
format = ""lvm2""
status = [""RESIZEABLE"", ""READ"", ""WRITE""]
flags = []
extent_size = 8192
max_lv = 0
max_pv = 0
metadata_copies = 0

physical_volumes {

pv0 {
id = ""V3r2kf-Uq7s-Bm1X-cT0p-La9Z-yWn4-HgQe6D""
device = ""/dev/sda1""
status = [""ALLOCATABLE""]
flags = []
dev_size = 79872
pe_start = 2048
pe_count = 9
}
}

logical_volumes {

data {
id = ""Lm4Tq0-aZ8x-Ew2N-k7Pb-Yc1R-vG6s-Jh3UoD""
status = [""READ"", ""WRITE"", ""VISIBLE""]
flags = []
segment_count = 2

segment1 {
start_extent = 0
extent_count = 2
type = ""striped""
stripe_count = 1	# linear
stripes = [
""pv0"", 2
]
}
segment2 {
start_extent = 2
extent_count = 2
type = ""striped""
stripe_count = 1
stripes = [
""pv0"", 0
]
}
}
}
}
# written by the test
contents = ""Text Format Volume Group""
version = 1
";

        public DiskImages() : base("FsSharpUtils.Tests.")
        {
            System.IO.Directory.CreateDirectory(Path.Combine(Directory, "content", "docs"));
            BigFile = new byte[300 * 1024];
            new Random(11).NextBytes(BigFile);
            File.WriteAllBytes(Path.Combine(Directory, "content", "docs", "big.bin"), BigFile);
            File.WriteAllText(Path.Combine(Directory, "content", "hello.txt"), "hello world\n");
            RunScript(c_script);
            WriteLvm(this["lvm.img"]);
        }

        public byte[] BigFile { get; }

        private void WriteLvm(string image)
        {
            var label = new byte[512];
            Put(label, 0, Encoding.ASCII.GetBytes("LABELONE"), BitConverter.GetBytes(1L), new byte[4], BitConverter.GetBytes(32),
                Encoding.ASCII.GetBytes("LVM2 001" + c_physicalVolumeId), BitConverter.GetBytes(39L << 20),
                BitConverter.GetBytes(c_physicalVolume), new byte[24], BitConverter.GetBytes(4096L), BitConverter.GetBytes(c_physicalVolume - 4096));
            Put(label, 16, BitConverter.GetBytes(Crc(label, 20, 512 - 20)));
            var text = Encoding.ASCII.GetBytes(c_metadata);
            var header = new byte[512];
            Put(header, 4, Encoding.ASCII.GetBytes(" LVM2 x[5A%r0N*>"), BitConverter.GetBytes(1), BitConverter.GetBytes(4096L),
                BitConverter.GetBytes(c_physicalVolume - 4096), BitConverter.GetBytes(512L), BitConverter.GetBytes((long)text.Length),
                BitConverter.GetBytes(Crc(text, 0, text.Length)));
            Put(header, 0, BitConverter.GetBytes(Crc(header, 4, 512 - 4)));
            var ext4 = File.ReadAllBytes(this["ext4.img"]);
            using (var disk = new FileStream(image, FileMode.Open))
            {
                Write(disk, c_physicalVolume + 512, label, 0, label.Length);
                Write(disk, c_physicalVolume + 4096, header, 0, header.Length);
                Write(disk, c_physicalVolume + 4096 + 512, text, 0, text.Length);
                Write(disk, 2 * c_physicalVolume + 2 * c_extent, ext4, 0, (int)(2 * c_extent));
                Write(disk, 2 * c_physicalVolume, ext4, (int)(2 * c_extent), (int)(2 * c_extent));
            }
        }

        private static void Put(byte[] target, int offset, params byte[][] fields)
        {
            foreach (var field in fields)
            {
                field.CopyTo(target, offset);
                offset += field.Length;
            }
        }

        private static void Write(Stream disk, long position, byte[] data, int offset, int count)
        {
            disk.Position = position;
            disk.Write(data, offset, count);
        }

        private static uint Crc(byte[] data, int offset, int count)
        {
            uint crc = 0xf597a6cf;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc >> 1) ^ ((crc & 1) != 0 ? 0xEDB88320 : 0);
                }
            }
            return crc;
        }
    }
}
