/*
 * A file node: RTreeNode plus the ITreeFile interface, with only a pass-through constructor.
 */
namespace RetrospectDirectEngine {
public unsafe class RTreeFile : RTreeNode, ITreeFile {

public RTreeFile (Rsession sess, RTree tree, ModuleData* treeMod, int refnum, ITreeNode par, RtreeobjectTable objects) : base (sess, tree, treeMod, refnum, par, objects) {}

}
}
