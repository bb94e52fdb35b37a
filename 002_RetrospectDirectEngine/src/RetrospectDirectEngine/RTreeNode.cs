namespace RetrospectDirectEngine {
using System.Collections.Generic;

public interface ITreeNode {
}

public interface ITreeFolder : ITreeNode {
      bool Partial { get; }
      bool Selected { get; }
}

public interface ITreeFile : ITreeNode {
}

/// <summary>
/// The engine session that the trees belong to.
/// </summary>
public class Rsession {
}

/// <summary>
/// The tree objects of a session by tree id. A node's tree id is its refnum widened, so a lookup
/// gives the refnum back; 0 means none.
/// </summary>
public class RtreeobjectTable {

public int LookupTreeRef (ulong treeID) {
      return (int)treeID;
}

}

/// <summary>
/// A tree's roots, and the volumes under them by kind: 0 under the computer, -1 under the network
/// places, 1 on the desktop.
/// </summary>
public class RTree {

private Dictionary<int, ITreeFolder[]> volumes = new Dictionary<int, ITreeFolder[]> ();

public ITreeFolder MyComputer { get; set; }
public ITreeFolder MyNetworkPlaces { get; set; }
public ITreeFolder Desktop { get; set; }

public ITreeFolder[] get_Volumes (int kind) {
      ITreeFolder[] result;
      return volumes.TryGetValue (kind, out result) ? result : new ITreeFolder[0];
}

public void set_Volumes (int kind, ITreeFolder[] value) {
      volumes[kind] = value;
}

}

/// <summary>
/// The base of the tree's files and folders: where the node lives in the engine's native tree
/// module, and its parent.
/// </summary>
public unsafe class RTreeNode : ITreeNode {

protected Rsession session;
protected RTree tree;
protected ModuleData* treeMod;
protected int refnum;
protected ITreeNode parent;
protected RtreeobjectTable objects;

public RTreeNode (Rsession sess, RTree tree, ModuleData* treeMod, int refnum, ITreeNode par, RtreeobjectTable objects) {
      this.session = sess;
      this.tree = tree;
      this.treeMod = treeMod;
      this.refnum = refnum;
      this.parent = par;
      this.objects = objects;
}

protected ulong treeid {
      get { return (ulong)refnum; }
}

public virtual bool Selected { get; set; }

}
}
