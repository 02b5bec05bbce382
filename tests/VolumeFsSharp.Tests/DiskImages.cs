using System;
using System.IO;
using FsSharp.Tests;

namespace VolumeFsSharp.Tests
{
    /// <summary>
    /// Disk images made once with e2fsprogs, util-linux and fdisk: ext4 (16 MiB, 1 KiB blocks,
    /// extents) and ext2 (4 KiB blocks, block map) file systems of the same files, a swap area, and
    /// MBR, GPT and extended-MBR disks each holding ext4, swap and a blank partition; an ext2 whose
    /// directory entries carry no file type, with a link in lost+found; a sparse file
    /// on a 4 KiB-block ext3 (block map) and on a 4 KiB-block ext4 whose extent tree has depth 1,
    /// beside an all-hole file and a file preallocated over the blocks of a deleted one; an MBR disk
    /// whose ext4 partition starts and ends beyond 4 GiB; an ext4 with 128-byte inodes holding a
    /// 5 GiB sparse file; journals that revoke a block and journal it again, or revoke it without a
    /// commit; a 64-bit ext4 of more than 2^32 blocks whose journal holds block 2^32 plus the
    /// number of the block before hello.txt's.
    /// </summary>
    public sealed class DiskImages : ScriptedImages
    {
        private const string c_script = @"set -e
mkfs.ext4 -q -F -L data -d content ext4.img 16M
mkfs.ext2 -q -F -b 4096 -d content ext2.img 16M
mkfs.ext2 -q -F -b 4096 -O ^filetype -d content nofiletype.img 16M
debugfs -w -R 'symlink /lost+found/link /hello.txt' nofiletype.img >/dev/null 2>&1
truncate -s 4M swap.img && mkswap swap.img >/dev/null 2>&1
put() { dd if=$2 of=$1 bs=512 seek=$(sfdisk -d $1 | sed -n ""s/^$1$3 : start= *\([0-9]*\).*/\1/p"") conv=notrunc status=none; }
truncate -s 40M mbr.img gpt.img ebr.img
printf 'label: dos\nsize=16M, type=83\nsize=4M, type=82\nsize=1M, type=83\n' | sfdisk -q mbr.img
printf 'label: gpt\nsize=16M, type=L\nsize=4M, type=S\nsize=1M, type=L\n' | sfdisk -q gpt.img
printf 'label: dos\ntype=E\nsize=16M, type=83\nsize=4M, type=82\nsize=1M, type=83\n' | sfdisk -q ebr.img
put mbr.img ext4.img 1; put mbr.img swap.img 2; put gpt.img ext4.img 1; put gpt.img swap.img 2; put ebr.img ext4.img 5; put ebr.img swap.img 6
cp mbr.img truncated.img && truncate -s 1100000 truncated.img
cp ext4.img journal.img
debugfs -R 'bmap /hello.txt 0' journal.img 2>/dev/null > journal.block
printf 'JOURNALED CONTENT\n' > journal.data && truncate -s 1024 journal.data
printf 'jo\njw -b %s journal.data\njc\n' $(cat journal.block) | debugfs -w -f - journal.img >/dev/null 2>&1
b=$(cat journal.block) && printf 'REJOURNALED DATA\n' > rejournal.data && truncate -s 1024 rejournal.data
cp ext4.img rejournaled.img && cp ext4.img uncommitted.img
printf 'jo\njw -b %s journal.data\njw -r %s /dev/null\njw -b %s rejournal.data\njc\n' $b $b $b | debugfs -w -f - rejournaled.img >/dev/null 2>&1
printf 'jo\njw -b %s journal.data\njw -r %s -c /dev/null\njc\n' $b $b | debugfs -w -f - uncommitted.img >/dev/null 2>&1
truncate -s 2048 journal.data && truncate -s 8200G journal64.img && mkfs.ext4 -q -F -b 2048 -N 16384 -O 64bit,sparse_super2,^resize_inode,^flex_bg -E num_backup_sb=0,nodiscard -J size=4 -d content journal64.img
printf 'jo\njw -b %s journal.data\njc\n' $((4294967296 + $(debugfs -R 'bmap /hello.txt 0' journal64.img 2>/dev/null) - 1)) | debugfs -w -f - journal64.img >/dev/null 2>&1
truncate -s 8200M far.img && printf 'label: dos\nstart=8390656, size=8392704, type=83\n' | sfdisk -q far.img && put far.img ext4.img 1
mkdir huge && truncate -s 5G huge/huge.bin
mkfs.ext4 -q -F -I 128 -d huge huge.img 16M 2>/dev/null
mkdir ext3 extents
for b in 0 2 2048; do dd if=/dev/urandom of=ext3/holes.bin bs=4096 seek=$b count=1 conv=notrunc status=none; done
for i in $(seq 0 59); do dd if=/dev/urandom of=extents/holes.bin bs=4096 seek=$((i * 16)) count=1 conv=notrunc status=none; done
mkfs.ext3 -q -F -b 4096 -d ext3 ext3.img 16M
truncate -s 1M extents/allhole.bin && head -c 400000 /dev/urandom > extents/stale.bin
mkfs.ext4 -q -F -b 4096 -d extents extents.img 16M
printf 'rm /stale.bin\nwrite /dev/null prealloc.bin\nfallocate /prealloc.bin 0 97\nsif /prealloc.bin size 400000\n' | debugfs -w -f - extents.img >/dev/null 2>&1
truncate -s 400000 extents/prealloc.bin
";

        public DiskImages() : base("VolumeFsSharp.Tests.")
        {
            System.IO.Directory.CreateDirectory(Path.Combine(Directory, "content", "docs", "empty"));
            BigFile = new byte[300 * 1024];
            new Random(7).NextBytes(BigFile);
            File.WriteAllBytes(Path.Combine(Directory, "content", "docs", "big.bin"), BigFile);
            File.WriteAllText(Path.Combine(Directory, "content", "docs", "readme.md"), "# readme\n");
            File.WriteAllText(Path.Combine(Directory, "content", "hello.txt"), "hello world\n");

            RunScript(c_script);
            JournaledBlock = long.Parse(File.ReadAllText(Path.Combine(Directory, "journal.block")).Trim());
        }

        public byte[] BigFile { get; }
        public long JournaledBlock { get; }
    }
}
