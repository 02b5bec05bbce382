using System;
using System.IO;
using System.Linq;
using FsSharp.Tests;

namespace XfsSharp.Tests
{
    /// <summary>
    /// XFS images made once with xfsprogs from one protofile, 1 KiB blocks and 4 KiB directory
    /// blocks: V5 (checksums, file types, big timestamps) and V4 (no checksums, no file types in
    /// directories). The root is short-form, /block a block directory, /leaf a leaf directory,
    /// /node a node directory whose extents are a B-tree; /frag.bin is rewritten with xfs_db into a
    /// B-tree of 23 extents in reverse order with a hole. Also a GPT disk holding both, and a V5
    /// copy whose B-tree leaf of /frag.bin has a stale checksum; and a V5 volume labelled {rt}
    /// with a realtime section of 1280 extents.
    /// </summary>
    public sealed class XfsImages : ScriptedImages
    {
        private const string c_script = @"set -e
export TEST_DIR=/tmp TEST_DEV=x QA_CHECK_FS=1
{ echo proto; echo 0 0; echo 'd--755 0 0'
  echo ""hello.txt ---644 0 0 $PWD/c/hello.txt""; echo 'link l--777 0 0 hello.txt'
  echo ""frag.bin ---644 0 0 $PWD/c/frag.bin""
  echo 'docs d--755 0 0'; echo ""big.bin ---644 0 0 $PWD/c/big.bin""; echo '$'
  echo 'block d--755 0 0'; for n in $(cat block.txt); do echo ""$n ---644 0 0 /dev/null""; done; echo '$'
  echo 'leaf d--755 0 0'; for n in $(cat leaf.txt); do echo ""$n ---644 0 0 /dev/null""; done; echo '$'
  echo 'node d--755 0 0'; for n in $(cat node.txt); do echo ""$n ---644 0 0 $PWD/c/one""; done; echo '$'
  echo '$'; } > proto
truncate -s 32M v5.img v4.img
mkfs.xfs -q -L xfs5 -b size=1024 -p proto v5.img
mkfs.xfs -q -L xfs4 -m crc=0 -n ftype=0 -b size=1024 -p proto v4.img 2>/dev/null
truncate -s 32M rt.img && truncate -s 5M rt.dev
mkfs.xfs -q -L '{rt}' -b size=1024 -r rtdev=$PWD/rt.dev -p proto rt.img
frag() {
  local info ino s v u
  info=$(xfs_db -r -c 'path /frag.bin' -c inode -c 'p core.version' -c bmap $1)
  ino=$(echo ""$info"" | sed -n 's/^current inode number is //p')
  v=$(echo ""$info"" | sed -n 's/^core.version = //p')
  s=$(echo ""$info"" | sed -n 's/^data offset 0 startblock \([0-9]*\) .*count 48 .*/\1/p')
  u=u$([ $v = 3 ] && echo 3 || true)
  local c=(-c ""fsblock $((s + 26))"" -c 'type bmapbtd' -c ""write -d magic $([ $v = 3 ] && echo 0x424d4133 || echo 0x424d4150)"")
  [ $v = 3 ] && c+=(-c ""write -d bno $(((s + 26) * 2))"" -c ""write -d owner $ino"" -c ""write -d uuid $(xfs_db -r -c 'sb 0' -c 'p uuid' $1 | sed 's/.*= //')"")
  c+=(-c 'write -d lsn 0' -c 'write -d level 0' -c 'write -d numrecs 23' -c 'write -d -- leftsib -1' -c 'write -d -- rightsib -1')
  local r=1 i
  for i in $(seq 0 23); do
    [ $i = 10 ] && continue
    c+=(-c ""write -d recs[$r].startoff $((2 * i))"" -c ""write -d recs[$r].startblock $((s + 2 * (23 - i)))"" -c ""write -d recs[$r].blockcount 2"" -c ""write -d recs[$r].extentflag 0"")
    r=$((r + 1))
  done
  c+=(-c ""inode $ino"" -c 'write -d core.format 3' -c 'write -d core.nextents 23' -c 'write -d core.nblocks 47' -c ""write -d $u.bmbt.level 1"" -c ""write -d $u.bmbt.numrecs 1"" -c ""write -d $u.bmbt.keys[1].startoff 0"" -c ""write -d $u.bmbt.ptrs[1] $((s + 26))"")
  xfs_db -x ""${c[@]}"" $1 >/dev/null 2>&1
  echo $((s + 26)) > $1.leaf
}
format() { [ ""$(xfs_db -r -c ""path $2"" -c 'p core.format' $1)"" = ""core.format = $3"" ] || { echo ""$1 $2 is not $3"" >&2; exit 1; }; }
for i in v5.img v4.img; do
  frag $i
  xfs_repair -n $i >/dev/null 2>&1
  format $i / '1 (local)'; format $i /block '2 (extents)'; format $i /leaf '2 (extents)'; format $i /node '3 (btree)'; format $i /frag.bin '3 (btree)'
done
cp v5.img badcrc.img
xfs_db -x -c ""fsblock $(cat v5.img.leaf)"" -c 'type bmapbtd' -c 'write -c lsn 1' badcrc.img >/dev/null 2>&1
truncate -s 70M disk.img
printf 'label: gpt\nsize=32M, type=L\nsize=32M, type=L\n' | sfdisk -q disk.img
dd if=v5.img of=disk.img bs=1M seek=1 conv=notrunc status=none
dd if=v4.img of=disk.img bs=1M seek=33 conv=notrunc status=none
";

        public XfsImages() : base("XfsSharp.Tests.")
        {
            System.IO.Directory.CreateDirectory(Path.Combine(Directory, "c"));
            var random = new Random(5);
            BigFile = new byte[300 * 1024];
            random.NextBytes(BigFile);
            FragSource = new byte[48 * 1024];
            random.NextBytes(FragSource);
            File.WriteAllBytes(Path.Combine(Directory, "c", "big.bin"), BigFile);
            File.WriteAllBytes(Path.Combine(Directory, "c", "frag.bin"), FragSource);
            File.WriteAllText(Path.Combine(Directory, "c", "hello.txt"), "hello world\n");
            File.WriteAllText(Path.Combine(Directory, "c", "one"), "x");
            BlockNames = Enumerable.Range(1, 40).Select(i => $"b{i:D3}").ToArray();
            LeafNames = Enumerable.Range(1, 300).Select(i => $"f{i:D4}").ToArray();
            NodeNames = Enumerable.Range(1, 2000).Select(i => $"node-entry-with-a-name-{i:D6}").ToArray();
            File.WriteAllLines(Path.Combine(Directory, "block.txt"), BlockNames);
            File.WriteAllLines(Path.Combine(Directory, "leaf.txt"), LeafNames);
            File.WriteAllLines(Path.Combine(Directory, "node.txt"), NodeNames);

            RunScript(c_script);
        }

        public byte[] BigFile { get; }
        public byte[] FragSource { get; }
        public string[] BlockNames { get; }
        public string[] LeafNames { get; }
        public string[] NodeNames { get; }

        /// <summary>
        /// /frag.bin as read: 2 KiB chunk i holds chunk 23 - i of the source, and chunk 10 is a
        /// hole.
        /// </summary>
        public byte[] FragFile
        {
            get
            {
                var expected = new byte[FragSource.Length];
                for (int i = 0; i < 24; ++i)
                {
                    if (i != 10)
                    {
                        Array.Copy(FragSource, (23 - i) * 2048, expected, i * 2048, 2048);
                    }
                }
                return expected;
            }
        }
    }
}
