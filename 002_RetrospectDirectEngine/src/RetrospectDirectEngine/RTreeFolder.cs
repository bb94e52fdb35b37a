/*
 * Folder node that reports two states from native tree data. Both properties map the node's treeid
 * to a reference number through the shared object table, then query Module1.te with treeMod. A
 * null treeMod, a zero id or a failed lookup gives the default. Partial also covers the My
 * Computer, My Network Places and Desktop folders by scanning the volume lists the tree returns
 * for them.
 */
namespace RetrospectDirectEngine {
using System.Runtime.InteropServices;

public unsafe class RTreeFolder : RTreeNode, ITreeFolder {

public RTreeFolder (Rsession sess, RTree tree, ModuleData* treeMod, int refnum, ITreeNode par, RtreeobjectTable objects) : base (sess, tree, treeMod, refnum, par, objects) {}

public virtual bool Partial {
      // The bool is marshalled as a single byte for native callers.
      [return: MarshalAs(UnmanagedType.U1)]
      get {
            ITreeFolder[] volumes;
            bool result = false;
            int i, selected, hostId, resourceId;
            ulong treeID;
            int refnum;
            ITreeFolder myComputer = tree.MyComputer;
            ITreeFolder myNetworkPlaces = tree.MyNetworkPlaces;
            ITreeFolder desktop = tree.Desktop;

            if (treeMod != null) {

                  treeID = treeid;
                  if (treeID != 0)
                  {

                        refnum = objects.LookupTreeRef(treeID);
                        if (refnum != 0)
                        {
                              hostId = Module1.te (Module1.Thread (), 1299408672, treeMod, 1413705332, refnum, 2, 2, 1);
                              resourceId = Module1.te (Module1.Thread (), 1299408672, treeMod, 1413705332, refnum, 0, 0, 1);
                              // A zero host value leaves result false; otherwise the folder is
                              // partial when the two returned values differ.
                              if (hostId != 0)
                                    result = hostId != resourceId;
                        }
                  }
            }
            // Without native data, or for a parentless folder not yet found partial, the answer
            // comes from the volumes. Any partial volume wins at once. Otherwise partial means
            // some but not all are selected: 2 of 3 gives true, while 0 or 3 of 3 gives false, as
            // does an empty list.
            if (treeMod == null || (parent == null && !result))
            {
                  selected = 0;
                  if (this == myComputer )
                        volumes = tree.get_Volumes (0);
                  else if (this == myNetworkPlaces)
                        volumes = tree.get_Volumes (-1);
                  else if (this == desktop)
                        volumes = tree.get_Volumes (1);
                  else
                        return false;

                  for (i = 0; i < volumes.Length; i++)
                  {
                        result = volumes[i].Partial;
                        if (result)
                              return result;
                        if (volumes[i].Selected)
                              selected++;
                  }
                  result = selected > 0 && selected < volumes.Length;
            }

            return result;
      }
}

public virtual bool System {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
            int refnum, flags;
            ulong treeID;
            bool result = false;
            if (treeMod != null)
            {
                  treeID = treeid;
                  if (treeID != 0)
                  {
                        refnum = objects.LookupTreeRef(treeID);
                        if (refnum != 0)
                        {
                              flags = Module1.te (Module1.Thread (), 1299408672, treeMod, 1416062567, refnum);
                              // Only the bit of value 32 in the returned flags decides the result.
                              result = (flags & 32) != 0;
                        }
                  }
            }

            return result;
      }
}

}
}
